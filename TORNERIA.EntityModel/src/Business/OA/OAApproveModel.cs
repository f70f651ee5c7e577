using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Business.WorkFlow;
using TORNERIA.EntityModel.Enums.Approve;
using TORNERIA.EntityModel.Enums.Business;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.TypeConvert.Json;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.OA
{
    /// <summary>
    /// Serialized through SkipConverter rather than default JSON handling; the table attribute maps
    /// this model to the approval header table.
    /// </summary>
    [JsonConverter(typeof(SkipConverter))]
    [TableInfo("T_OAWF")]
    public class OAApproveModel : OABaseModel
    {
        /// <summary>
        /// Empty strings, not null, are the starting values for the template name and the kill
        /// fields, so a new approval that was never killed still carries text values.
        /// </summary>
        public OAApproveModel()
        {
            OrderType = OAOrderType.Approve;
            WtmName = string.Empty;
            KillUserName = string.Empty;
            KillReason = string.Empty;
        }

        /// <summary>
        /// 审批状态
        /// </summary>
        public ApproveStatus ApproveStatus { get; set; }

        /// <summary>
        /// 工作流状态
        /// </summary>
        public WorkFlowStatus WorkFlowStatus { get; set; }

        /// <summary>
        /// 草稿ID，若审批单来源于草稿，则该值不为零
        /// </summary>
        public long DraftID { get; set; }

        /// <summary>
        /// 流程结束时间
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// 工作流模板编号
        /// </summary>
        public int WtmCode { get; set; }

        /// <summary>
        /// 工作流模板名称
        /// </summary>
        public string WtmName { get; set; }

        /// <summary>
        /// 终止原因（仅在工作流被终止时有效）
        /// </summary>
        public string KillReason { get; set; }

        /// <summary>
        /// 终止人（仅在工作流被终止时有效）
        /// </summary>
        public int KillUser { get; set; }

        /// <summary>
        /// 终止人姓名（仅在工作流被终止时有效）
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public string KillUserName { get; set; }

        /// <summary>
        /// 当前审批节点
        /// </summary>
        public int CurrWst { get; set; }

        /// <summary>
        /// (仅用于终审审批)目标单据编号
        /// </summary>
        public long TargetDoc { get; set; }

        /// <summary>
        /// Kept out of JSON so clients never receive it, though it still maps to a column.
        /// </summary>
        [JsonIgnore]  //该属性不需要传给客户端
        public bool IsConvert { get; set; }

        /// <summary>
        /// 当前审批明细表中的审批ID
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public long ApproveID { get; set; }

        /// <summary>
        /// 用于返回客户端的当前节点审批人工作流详单
        /// </summary>
        [ColumnInfo(JsonMap = true)]
        public List<ApproveUserModel> CurrApproveUser { get; set; }

        /// <summary>
        /// 是否当前节点审批人
        /// </summary>
        public bool IsApprover(int userSign)
        {
            return CurrApproveUser != null && CurrApproveUser.Exists(u => u.UserSign == userSign);
        }

        /// <summary>
        /// 撤回按钮状态
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public bool CanBack { get; set; }

        /// <summary>
        /// 当前审批节点名称
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public string CurrWstName { get; set; }

        /// <summary>
        /// 是否可能会遇到否决票导致借款申请不通过的状态
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public bool IsVote { get; set; }

        /// <summary>
        /// 是否可以删除
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public bool CanDel { get; set; }

        /// <summary>
        /// 是否显示流程图详情入口
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public bool ShowFlowChart { get; set; }

        /// <summary>
        /// 用于输出在消息推送中时使用的文档类型说明，如差旅费用报销申请 其中的差旅费用报销申请
        /// </summary>
        [JsonIgnore]
        [ColumnInfo(Ignore = true)]
        public string SubjectDocFieldDesc { get; set; }

        /// <summary>
        /// 扩展字段数据，用于存储该审批专有的字段数据
        /// </summary>
        [JsonIgnore]
        public string WFData { get; set; }

        /// <summary>
        /// 工作流内容
        /// </summary>   
        [JsonIgnore]
        [ColumnInfo(JsonMap = true)]
        public List<FlowLineCondDescModel> WfCondDesc { get; set; }
    }

    /// <summary>
    /// 审批单的详细审批人收集表
    /// </summary>
    [TableInfo("T_OAWF3")]
    public class DocumentApproveUserModel
    {
        /// <summary>
        /// Text columns start as empty strings so a fresh approver row has no null stage name,
        /// condition note or remark.
        /// </summary>
        public DocumentApproveUserModel()
        {
            StageName = "";
            CondDesc = "";
            Remark = "";
        }

        /// <summary>
        /// DocEntry and LineNum together form the composite key, so one document holds many
        /// approver lines.
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public long DocEntry { get; set; }

        /// <summary>
        /// LineNum must be unique within a DocEntry; BackLineNum refers to these values.
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int LineNum { get; set; }

        /// <summary>
        /// 审批人
        /// </summary>
        public int UserSign { get; set; }
        /// <summary>
        /// 审批人生成日期
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 审批人审批日期
        /// </summary>
        public DateTime? UpdateTime { get; set; }
        /// <summary>
        /// 审批人类型
        /// </summary>
        public ApproveUserType UserType { get; set; }
        /// <summary>
        /// 审批状态
        /// </summary>
        public ApproveStatus Status { get; set; }
        /// <summary>
        /// 审批阶段，在同一审批阶段内的多个审批人不分先后
        /// </summary>
        public int StageID { get; set; }
        /// <summary>
        /// 审批阶段名称
        /// </summary>
        public string StageName { get; set; }
        /// <summary>
        /// 所属审批单ID，用于通过该ID与审批单联查
        /// </summary>
        public long ApproveID { get; set; }
        /// <summary>
        /// 附加说明
        /// </summary>        
        public string CondDesc { get; set; }
        /// <summary>
        /// 当前节点是否已经被开通，当有该值时，无需被条件模型引用并生成CondDesc
        /// </summary>        
        public bool CurrApprover { get; set; }
        /// <summary>
        /// 操作实施者
        /// </summary>        
        public int OptUser { get; set; }
        /// <summary>
        /// 审批备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 表单编号
        /// </summary>
        public string FormID { get; set; }
        /// <summary>
        /// 模板定义的ID
        /// </summary>
        public long TemplateID { get; set; }
        /// <summary>
        /// 授权时，被授权者的人ID
        /// </summary>
        public int BeAgencyUser { get; set; }
        /// <summary>
        /// 审批退回时，退回到的行编号
        /// </summary>
        public int BackLineNum { get; set; }
        /// <summary>
        /// 退回操作时，如果此标志为TRUE，则其他退回行也为真，如果此标志为false，则其他行无需设置
        /// </summary>
        public bool IsReturnStage { get; set; }
        /// <summary>
        /// 是否是匿名审批
        /// </summary>
        public bool IsAnonymous { get; set; }
        /// <summary>
        /// 审批阶段类型
        /// </summary>
        public ApproveStageType StageType { get; set; }
        /// <summary>
        /// 是否为动态审批节点
        /// </summary>
        public bool IsAddNextStageApproveUser { get; set; }
        /// <summary>
        ///  是否投票
        /// </summary>
        public bool IsVote { get; set; }

        /// <summary>
        /// 子任务节点名称
        /// </summary>
        public string ChildStage { get; set; }

        /// <summary>
        /// Stored as JSON text in a single column rather than as a separate table.
        /// </summary>
        [ColumnInfo(JsonMap = true)]
        public List<int> NextStageApproveUsers { get; set; }
    }

    /// <summary>
    /// 工作流快照模型
    /// </summary>
    public class WorkFlowSnapshotModel
    {
        /// <summary>
        /// Snapshot of the workflow state of one document, keyed by its DocEntry.
        /// </summary>
        public long DocEntry { get; set; }

        /// <summary>
        /// Template data, chart and extension data are carried as raw strings; this model does not
        /// parse them.
        /// </summary>
        public string WtmData { get; set; }

        /// <summary>
        /// Raw chart data for the workflow, held as a string alongside the template data.
        /// </summary>
        public string FlowChart2 { get; set; }

        /// <summary>
        /// Same extension data as OAApproveModel.WFData, copied into the snapshot.
        /// </summary>
        public string WFData { get; set; }

        /// <summary>
        /// Same condition list that OAApproveModel keeps in a JSON-mapped column.
        /// </summary>
        public List<FlowLineCondDescModel> WfCondDesc { get; set; }
    }

    /// <summary>
    /// 动态审批节点
    /// </summary>
    public class ApproveStageModel
    {
        /// <summary>
        /// 节点ID
        /// </summary>
        public int StageID { get; set; }

        /// <summary>
        /// 节点名称
        /// </summary>
        public string StageName { get; set; }
    }

    /// <summary>
    /// 审批节点数据库模型
    /// </summary>
    public class StageApproveDataModel
    {
        /// <summary>
        /// 节点ID
        /// </summary>
        public int StageID { get; set; }

        /// <summary>
        /// 节点名称
        /// </summary>
        public string StageName { get; set; }
    }

    /// <summary>
    /// Groups approvers by stage name for a dynamic approval node.
    /// </summary>
    public class DynamicStageApproveUserModel
    {
        /// <summary>
        /// Returns the stage name so the object shows as its name in lists and logs; null when
        /// StageName is unset.
        /// </summary>
        public override string ToString()
        {
            return StageName;
        }

        /// <summary>
        /// 节点名称
        /// </summary>
        public string StageName { get; set; }

        /// <summary>
        /// 审批人列表
        /// </summary>
        public List<int> ApproveUser { get; set; }
    }
}
