/*
 * Stored comment record for an OA order. It extends the short comment with the order it belongs to
 * (order type, DocEntry, form and template), the source device, approval and reply data and
 * points. Members marked ColumnInfo Ignore hold data kept beside the stored row, such as
 * attachment files, related users and approvers. A few text helpers are also kept out of
 * serialized output.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using TORNERIA.EntityModel.Business.Document;
using TORNERIA.EntityModel.Business.OA.Comment.Handler;
using TORNERIA.EntityModel.Enums.General;
using TORNERIA.EntityModel.Enums.OA;
using MessagePack;

namespace TORNERIA.EntityModel.Business.OA.Comment.DB
{
    [TableInfo("T_OAMC")]
    public class CommentDBModel : CommentShortModel
    {
        public OAOrderType OrderType { get; set; }
        public long DocEntry { get; set; }
        public string FormID { get; set; }
        public long TemplateID { get; set; }
        public DeviceType DeviceType { get; set; }
        public string DeviceName { get; set; }
        public int OrderCreateUser { get; set; }
        public long BaseCode { get; set; }

        /// <summary>
        /// Nullable, so a row without an attachment value reads back as null rather than zero.
        /// </summary>
        public int? Attachment { get; set; }

        [ColumnInfo(Ignore = true)]
        public List<AttachmentItemModel> Files { get; set; }

        /// <summary>
        /// Kept out of Newtonsoft JSON, MessagePack and column mapping, so it exists only in
        /// memory; CCText1 below is handled the same way.
        /// </summary>
        [JsonIgnore]
        [IgnoreMember]
        [ColumnInfo(Ignore = true)]
        public string AttmentText1 { get; set; }
        [JsonIgnore]
        [IgnoreMember]
        [ColumnInfo(Ignore = true)]
        public string CCText1 { get; set; }

        /// <summary>
        /// This is not the stored AtText column. The base class maps its At list to a column of
        /// that name, while this property is marked Ignore and left out of JSON.
        /// </summary>
        [JsonIgnore]
        [ColumnInfo(Ignore = true)]
        public string AtText { get; set; }

        /// <summary>
        /// 审批流程也的ID
        /// </summary>
        public long ApproveID { get; set; }
        /// <summary>
        /// 是否匿名
        /// </summary>
        public bool IsAnonymous { get; set; }
        /// <summary>
        /// 回复类型;0原始1回复2修稿
        /// </summary>
        public int ReportID { get; set; }
        /// <summary>
        /// 获得的积分
        /// </summary>
        public int IntegralQty { get; set; }

        /// <summary>
        /// 其他关联人
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public List<CommentRelatUserDBModel> RelatUsers { get; set; }
        /// <summary>
        /// 审批人
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public List<CommentRelatUserDBModel> Approvers { get; set; }

        /// <summary>
        /// In-memory flag kept out of JSON and column mapping, like ImMsgID below.
        /// </summary>
        [JsonIgnore]
        [ColumnInfo(Ignore = true)]
        public bool IsReport { get; set; }

        [JsonIgnore]
        [ColumnInfo(Ignore = true)]
        public long ImMsgID { get; set; }
    }
}
