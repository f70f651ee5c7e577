/*
 * Models the message list data templates. A T_MLDT entry is kept per message type and BaseRef,
 * holding its query data source settings, and T_MLDT1 entries hold one layout per language under
 * the same two key fields plus Language. The parent's Layouts list is flagged Ignore, so it is not
 * a T_MLDT column; it carries the language layouts alongside the parent.
 * MessageListDataTemplateKeyModel carries just the two shared key fields.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Desktop.Design;
using TORNERIA.EntityModel.Enums.Message;
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config.Message
{
    [TableInfo("T_MLDT")]
    public class MessageListDataTemplateSettingModel
    {
        /// <summary>
        /// MessageType and BaseRef together form the composite key of T_MLDT.
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public MessageType MessageType { get; set; }
        /// <summary>
        /// 消息内容处理ObjectName
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string BaseRef { get; set; }
        /// <summary>
        /// 使用查询业务明细数据源
        /// </summary>
        public bool UseQueryForDataSource { get; set; }
        /// <summary>
        /// 查询ID
        /// </summary>
        public string QueryID { get; set; }

        public int UserSign { get; set; }

        public DateTimeOffset UpdateTime { get; set; }
        public long UpdateTimeMS { get; set; }

        /// <summary>
        /// 保存消息列表的多语言布局
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public List<MessageListDataTemplateLanguageLayoutModel> Layouts { get; set; }
    }

    [TableInfo("T_MLDT1")]
    public class MessageListDataTemplateLanguageLayoutModel
    {
        [ColumnInfo(PrimaryKey = true)]
        public MessageType MessageType { get; set; }
        /// <summary>
        /// 消息内容处理ObjectName
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string BaseRef { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public Enums.General.LanguageType Language { get; set; }

        /// <summary>
        /// JsonMap flags the layout object to be mapped as JSON rather than as plain column values.
        /// </summary>
        [ColumnInfo(JsonMap = true)]
        public DesktopContainerModel LayoutData { get; set; }
        public string LayoutContent { get; set; }
        public int UserSign { get; set; }
        public long UpdateTimeMS { get; set; }
    }

    public class MessageListDataTemplateKeyModel
    {
        public MessageType MessageType { get; set; }
        /// <summary>
        /// 消息内容处理ObjectName
        /// </summary>
        public string BaseRef { get; set; }
    }
}
