using System;
using System.Collections.Generic;
using TORNERIA.EntityModel.Business.Message.DB;
using TORNERIA.EntityModel.Enums.Message;
using TORNERIA.EntityModel.Business.Message.IM;
using MessagePack;
using Newtonsoft.Json;
using TORNERIA.EntityModel.Business.Message.Req;
using TORNERIA.DataUtils.Utils;
using TORNERIA.EntityModel.Business.WorkFlow;
using TORNERIA.EntityModel.Param.ListReq;
using TORNERIA.EntityModel.Business.OA.Read.Req;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.Enums.Approve;

namespace TORNERIA.EntityModel.Business.Message.Rsp
{
    /// <summary>
    /// 消息组仓模型
    /// </summary>
    public class GroupRspMsgModel : GroupDBMsgModel
    {
        /// <summary>
        /// 消息更新数据存储JSON数据
        /// </summary>
        [JsonIgnore]
        [IgnoreMember]
        public string MsgData { get; set; }

        /// <summary>
        /// 是否不显示在消息列表中（隐藏）
        /// </summary>
        [JsonIgnore]
        [IgnoreMember]
        public bool IsNotShow { get; set; }

        /// <summary>
        /// 是否匿名
        /// </summary>
        public bool IsAnonymous { get { return MsgIsAnonymous;}}

        /// <summary>
        /// 用于前端判断是否排序
        /// </summary>
        public long UpdateTimeMS { get { return UpdateTime == DateTime.MinValue ? 0 : UpdateTime.DateTimeToUtcMs();  }}

        /// <summary>
        /// 未读数量
        /// </summary>
        public int UnReadMsgNum { get; set; }

        /// <summary>
        /// 通知设置
        /// </summary>
        public MessageNotifySetType NotifySet { get; set; }

        /// <summary>
        /// 另外一个用户
        /// </summary>
        public int OtherUserSign { get; set; }

        /// <summary>
        /// 业务方DocEntry
        /// </summary>
        public long DocEntry { get; set; }

        /// <summary>
        /// 业务方FormID
        /// </summary>
        public string FormID { get; set; }

        /// <summary>
        /// 业务方TemplateID
        /// </summary>
        public long TemplateID { get; set; }

        /// <summary>
        /// 审批状态
        /// </summary>
        public ApproveStatus ApproveStatus { get; set; }

        /// <summary>
        /// 审批流转状态
        /// </summary>
        public WorkFlowStatus WorkFlowStatus { get; set; }

        /// <summary>
        /// 是否转换
        /// </summary>
        public bool IsConvert { get; set; }

        /// <summary>
        /// 目标单据
        /// </summary>
        public long TargetDoc { get; set; }

        /// <summary>
        /// 草稿 Id
        /// </summary>
        public long DraftID { get; set; }

        /// <summary>
        /// 审批流程代码
        /// </summary>
        public int WtmCode { get; set; }

        /// <summary>
        /// 审批流程标题
        /// </summary>
        public string WtmName { get; set; } = null;

        /// <summary>
        /// 当前阶段
        /// </summary>
        public int CurrWst { get; set; }

        /// <summary>
        /// 当前阶段名称
        /// </summary>
        public string CurrWstName { get; set; } = null;

        /// <summary>
        /// 当前审批人
        /// </summary>
        public List<ApproveUserModel> CurrApproveUser { get; set; } = null;

        /// <summary>
        /// 审批Id
        /// </summary>
        public long ApproveID { get; set; }

        /// <summary>
        /// 是否添加下一步审批人
        /// </summary>
        public bool IsAddNextStageApproveUser { get; set; }

        /// <summary>
        /// 是否投票
        /// </summary>
        public bool IsVote { get; set; } 

        /// <summary>
        /// 群用户
        /// </summary>
        public List<UserRspMsgModel> Users { get; set; }
    
        /// <summary>
        /// 群名称
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 群消息权限
        /// </summary>
        public UserRightRspMsgModel UserRight { get; set; }
    }

    /// <summary>
    /// 消息群组用户签名设置
    /// </summary>
    public class ApproveGroupUserModel
    {
        /// <summary>
        /// 业务方DocEntry
        /// </summary>
        public long DocEntry { get; set; }

        /// <summary>
        /// 审批Id
        /// </summary>
        public long ApproveID { get; set; }

        /// <summary>
        /// 用户类型
        /// </summary>
        public ApproveUserType UserType { get; set; }

        /// <summary>
        /// 用户签名
        /// </summary>
        public int UserSign { get; set; }

        /// <summary>
        /// 是否匿名
        /// </summary>
        public bool IsAnonymous{ get; set; }
    }
        
}
