using System;
using System.Collections.Generic;
using TORNERIA.DataUtils;
using TORNERIA.EntityModel.Business.WorkFlow;
using TORNERIA.EntityModel.Enums.Approve;
using TORNERIA.EntityModel.Enums.Common;
using TORNERIA.EntityModel.Enums.General;
using TORNERIA.EntityModel.Enums.Integral;
using TORNERIA.EntityModel.Enums.OA;

namespace TORNERIA.EntityModel.Business.OA.OABase
{
    /// <summary>
    /// OA一体化：OABase列表模型
    /// </summary>
    [TableInfo("OABaseMaster")]
    public class OABaseVirtualDbModel : OABaseModel
    {
        /// <summary>
        ///  状态[0：未阅读，1：学阅读，2：完成]
        /// </summary>
        public short Status { get; set; }

        /// <summary>
        ///   单据分类岗位 0， 1， 2,  8：完成
        /// </summary>
        public int CurrWst { get; set; }

        /// <summary>
        /// 审批状态
        /// </summary>
        public ApproveStatus ApproveStatus { get; set; }

        /// <summary>
        ///   审批状态
        /// </summary>
        public WorkFlowStatus WorkFlowStatus { get; set; }

        /// <summary>
        ///  截止时间，可为空， 公司公告可以为空(时间为9999) 任务为空
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// 模板编码
        /// </summary>
        public int WtmCode { get; set; }

        /// <summary>
        /// 模板名称
        /// </summary>
        public string WtmName { get; set; }

        /// <summary>
        /// 下一阶段审批人
        /// </summary>
        public List<ApproveUserModel> CurrApproveUser { get; set; }

        /// <summary>
        /// 审批实例ID
        /// </summary>
        public long ApproveID { get; set; }

        /// <summary>
        /// 是否允许审批撤回
        /// </summary>
        public bool CanBack { get; set; }

        /// <summary>
        ///   审批阶段
        /// </summary>
        public string CurrWstName { get; set; }

        /// <summary>
        /// 已经审批
        /// </summary>
        public bool IsVote { get; set; }

        /// <summary>
        /// 可以删除
        /// </summary>
        public bool CanDel { get; set; }

        /// <summary>
        ///  加入时间
        /// </summary>
        public DateTime WF3JoinDate { get; set; }

        /// <summary>
        ///  标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        ///   完成人
        /// </summary>
        public int ExecUser { get; set; }

        /// <summary>
        ///  得分
        /// </summary>
        public short Score { get; set; }

        /// <summary>
        ///   任务计划
        /// </summary>
        public string Content2 { get; set; }

        /// <summary>
        ///  任务总结
        /// </summary>
        public string Content3 { get; set; }

        /// <summary>
        ///  计划完成日期
        /// </summary>
        public DateTime FinishDate { get; set; }

        /// <summary>
        ///   六件事
        /// </summary>
        public string SixEventsText { get; set; }

        /// <summary>
        ///  执行人跟进关系ID
        /// </summary>
        public int FollowUser { get; set; }

        /// <summary>
        ///   下次完成时间
        /// </summary>
        public DateTime? NextFinishDate { get; set; }

        /// <summary>
        ///   优先等级
        /// </summary>
        public Priority Priority { get; set; }

        /// <summary>
        ///   工作等级
        /// </summary>
        public OAImportance Importance { get; set; }

        /// <summary>
        ///   是否展示到日程
        /// </summary>
        public bool ShowInSchedule { get; set; }

        /// <summary>
        ///  默认积分类型
        /// </summary>
        public IntegralType DftIntegralType { get; set; }

        /// <summary>
        ///   基础积分
        /// </summary>
        public int DftIntegralQty { get; set; }

        /// <summary>
        ///  加权积分
        /// </summary>
        public int IntegralQty { get; set; }

        /// <summary>
        /// 重要的
        /// </summary>
        public bool Important { get; set; }

        /// <summary>
        ///  拜访日期
        /// </summary>
        public DateTime VisDate { get; set; }
    }

    /// <summary>
    /// OA一体化：单据相关人列表模型
    /// </summary>
    [TableInfo("OABaseRelationUser")]
    public class OABaseUserVirtualDbModel : OABaseRelationUserModel
    {
    }
}
