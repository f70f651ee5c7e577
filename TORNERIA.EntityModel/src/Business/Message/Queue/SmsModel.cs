using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.Message.Queue
{
    /// <summary>
    /// 短信模型
    /// </summary>
    [TableInfo("T_OSMS")]
    public class SmsModel
    {
        /// <summary>
        /// 自增ID
        /// </summary>
        [ColumnInfo(PrimaryKey = true, IsIdentity = true)]
        public System.Int32 ID { get; set; }
        /// <summary>
        /// 操作用户
        /// </summary>
        public System.Int32 UserSign { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 模板ID
        /// </summary>
        public string TemplateID { get; set; }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string MobilePhone { get; set; }
        /// <summary>
        /// 短信内容
        /// </summary>
        public string SmsText { get; set; }
        /// <summary>
        /// 是否发送成功
        /// </summary>
        public bool IsSuccess { get; set; }
        /// <summary>
        /// 短信参数模板
        /// </summary>
        public string SmsParam { get; set; }
        /// <summary>
        /// 消息内容
        /// </summary>
        public string StatusDesc { get; set; }
    }
}
