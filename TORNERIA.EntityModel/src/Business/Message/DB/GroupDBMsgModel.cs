using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.Enums.Message;

namespace TORNERIA.EntityModel.Business.Message.DB
{
    /// <summary>
    /// 组数据库模型
    /// </summary>
    [TableInfo("T_OMGC")]
    public class GroupDBMsgModel
    {
        #region 构成主键列

        /// <summary>
        /// 组ID
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public long GroupID { set; get; }
        #endregion

        /// <summary>
        /// 组类型
        /// </summary>
        public MessageType MessageType { set; get; }

        /// <summary>
        /// 单据类型BaseType,BaseEntry
        /// </summary>
        public string BaseType { set; get; }
        /// <summary>
        /// BaseEntry goes with BaseType to point at the source document.
        /// </summary>
        public string BaseEntry { set; get; }

        /// <summary>
        /// 设备类型DeviceType
        /// </summary>
        public short DeviceType { set; get; }

        /// <summary>
        /// 组的名称
        /// </summary>
        public string Subject { set; get; }

        /// <summary>
        /// 图标Url
        /// </summary>
        public string IconUrl { set; get; }

        /// <summary>
        /// 扩展字段
        /// </summary>
        [ColumnInfo(JsonMap = true)]
        public Dictionary<string, object> ExtField { get; set; }

        /// <summary>
        /// Text view of ExtField. It is left out of JSON and out of the table so the data is not
        /// stored twice.
        /// </summary>
        [JsonIgnore]
        [ColumnInfo(Ignore = true)]
        public string ExtFieldJson
        {
            // Setting this replaces ExtField with the parsed dictionary.
            set { ExtField = JsonHelper.Deserialize<Dictionary<string, object>>(value, false); }
            // Each read serializes the current ExtField again.
            get { return JsonHelper.Serialize(ExtField, false); }
        }

        /// <summary>
        /// 创建UserSign
        /// </summary>
        public int UserSign { set; get; }

        /// <summary>
        /// 组的管理员
        /// </summary>
        public int MainUser { get; set; }
        /// <summary>
        /// 组内人员数
        /// </summary>
        public int UserCount { set; get; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateDate { set; get; }

        /// <summary>
        /// 本次更新时间
        /// </summary>
        public DateTime UpdateTime { set; get; }

        /// <summary>
        /// 组的用户
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public List<UserDBMsgModel> Users { set; get; }

        /// <summary>
        /// 消息ID
        /// </summary>
        public long MsgID { set; get; }

        /// <summary>
        /// 消息UserSiugn
        /// </summary>
        public int MsgUserSign { set; get; }

        /// <summary>
        /// 消息内容
        /// </summary>
        public string MsgText { set; get; }

        /// <summary>
        /// 消息时间
        /// </summary>
        public DateTime MsgTime { set; get; }

        /// <summary>
        /// 消息时间毫秒数
        /// </summary>
        public long MsgTimeMS { set; get; }

        /// <summary>
        /// 消息匿名选项
        /// </summary>
        public bool MsgIsAnonymous { set; get; }
    }
}
