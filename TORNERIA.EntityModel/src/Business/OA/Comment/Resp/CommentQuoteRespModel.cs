/*
 * Flat response shape for a comment shown together with the item it quotes. It repeats the fields
 * of the short and stored comment models without inheriting them. A field added to those models
 * therefore has to be added here as well before clients receive it. The Quote-prefixed members
 * describe the quoted item, and no member is excluded from JSON.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Business.OA.Comment.DB;
using TORNERIA.EntityModel.Business.OA.Comment.Handler;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.General;
using TORNERIA.EntityModel.Enums.OA;
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.OA.Comment.Resp
{
    public class CommentQuoteRespModel
    {
        public long Code { get; set; }
        public int UserSign { get; set; }
        public string Content { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 相当于已读时间,0:已阅；1:未阅。
        /// </summary>
        public Int16 Status { get; set; }
        public int BaseUserSign { get; set; }
        public bool HasImage { get; set; }
        public bool HasVoice { get; set; }
        public bool HasLoc { get; set; }
        public bool HasVideo { get; set; }
        public bool HasFile { get; set; }
        public List<AtModel> At { get; set; }
        public string UserName { get; set; }
        public string BaseUserName { get; set; }
        public OAOrderType OrderType { get; set; }
        public long DocEntry { get; set; }
        public string FormID { get; set; }
        public long TemplateID { get; set; }
        public DeviceType DeviceType { get; set; }
        public string DeviceName { get; set; }
        public int OrderCreateUser { get; set; }
        public long BaseCode { get; set; }
        /// <summary>
        /// Approval, reply-type, points and anonymity data copied from the stored comment.
        /// </summary>
        public long ApproveID { get; set; }
        /// <summary>
        /// 回复类型;0原始1回复2修稿
        /// </summary>
        public int ReportID { get; set; }
        /// <summary>
        /// 获得的积分
        /// </summary>
        public int IntegralQty { get; set; }
        /// <summary>
        /// 是否匿名
        /// </summary>
        public bool IsAnonymous { get; set; }
        /// <summary>
        /// 其他关联人
        /// </summary>
        public List<CommentRelatUserDBModel> RelatUsers { get; set; }
        /// <summary>
        /// 审批人
        /// </summary>
        public List<CommentRelatUserDBModel> Approvers { get; set; }

        /// <summary>
        /// Enum pair that classifies the current item and the quoted item.
        /// </summary>
        public CurrTypeEnum CurrType { get; set; }
        public QuoteTypeEnum QuoteType { get; set; }

        /// <summary>
        /// The quoted item's block holds its identity, company, author, anonymity, content,
        /// mentions, media flags and form name, mirroring the comment's own fields above.
        /// </summary>
        public string QuoteImageFullUrl { get; set; }
        public long QuoteCode { get; set; }
        public int QuoteCompanyID { get; set; }
        public int QuoteUserSign { get; set; }
        public string QuoteUserName { get; set; }
        public bool QuoteIsAnonymous { get; set; }
        public string QuoteContent { get; set; }
        public List<AtModel> QuoteAt { get; set; }
        public bool QuoteHasVideo { get; set; }
        public bool QuoteHasVoice { get; set; }
        public bool QuoteHasImage { get; set; }
        public bool QuoteHasLoc { get; set; }
        public bool QuoteHasFile { get; set; }
        public string QuoteFormName { get; set; }
        public bool MsgSourceIsDel { get; set; }//是否源消息被删除
        public string MsgDelContent { get; set; }//原始消息已经被删除时的提示内容
        /// <summary>
        /// These mirror the Ignore-marked company fields of the short comment model, but here they
        /// are ordinary response members that reach JSON.
        /// </summary>
        public int CompanyID { get; set; }
        public int BaseCompanyID { get; set; }
    }
}
