/*
 * Maps a row of table T_OASO that describes a trigger. It holds a form, subject, text, query, SMS
 * template and parameters, an active flag and an event type, plus lists of recipients and data
 * sources.
 */
using TORNERIA.EntityModel.Enums.Config;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config
{
    [TableInfo("T_OASO")]
    public class OrderTriggerModel
    {
        #region 表设计样式
        [ColumnInfo(PrimaryKey = true)]
        public int Code { get; set; }
        public string FormID { get; set; }
        public string Subject { get; set; }
        public string UserText { get; set; }
        public string QueryID { get; set; }
        public int SmsTemplate { get; set; }
        public string SmsParam { get; set; }
        public bool Active { get; set; }
        public OrderTiggerEventType Event { get; set; }

        #endregion

        #region 拓展样式
        /// <summary>
        /// Users and DataSource are marked Ignore in their column attribute and have no
        /// initializer, so each stays null until it is assigned.
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public List<OrderTriggerObjectModel> Users { get; set; }//消息触发对象
        [ColumnInfo(Ignore = true)]
        public List<OrderTriggerDataSourceModel> DataSource { get; set; } //数据源
        #endregion

    }
}
