/*
 * Maps one row of the T_RMSG table, with ID as the primary-key column. Most other columns are
 * nullable or strings, so values that are absent stay null instead of defaulting to zero.
 */
using System;
using TORNERIA.EntityModel.Enums.Message;

namespace TORNERIA.EntityModel.Business.Message.DB
{
    [TableInfo("T_RMSG")]
    public class DocReportDBMsgModel
    {
        [ColumnInfo(PrimaryKey = true)]
        public int ID { set; get; }

        public int UserSign { set; get; }

        public string Subject { set; get; }

        public string MsgText { set; get; }

        public string ToUsers { set; get; }

        public DateTime? CreateDate { set; get; }

        public MessageType? MsgType { set; get; }

        public string QueryID { set; get; }

        public string PageName { set; get; }

        public string DocEntry { set; get; }

        public string FormID { set; get; }

        public string BaseType { set; get; }

        public int? TitleImageIndex { set; get; }

        public int? ImageIndex { set; get; }

        public string TitleSubject { set; get; }

        /// <summary>
        /// This is the only property flagged Ignore in its ColumnInfo, unlike every other property
        /// of this row model.
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public int CompanyID { set; get; }
    }
}
