using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Param.Query;
using Newtonsoft.Json;
using System;

namespace TORNERIA.EntityModel.Business.ExternalCall
{
    /// <summary>
    /// 发送短信参数
    /// </summary>
    public class SendSmsParamModel
    {
        /// <summary>
        /// 企业标识
        /// </summary>
        public int CompanyID { get; set; }
        /// <summary>
        /// 用户标识
        /// </summary>
        public int UserSign { get; set; }
        /// <summary>
        /// 模板ID
        /// </summary>
        public string TemplateID { get; set; }
        /// <summary>
        /// 短信应用ID
        /// </summary>
        public string SmsSdkAppid { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string[] PhoneNumberSet { get; set; }
        /// <summary>
        /// 替换短信变量
        /// </summary>
        public string[] TemplateParamSet { get; set; }
        /// <summary>
        /// 签名
        /// </summary>
        public string Sign { get; set; }
        /// <summary>
        /// Senderid
        /// </summary>
        public string Senderid { get; set; }
    }

    /// <summary>
    /// 短信模板
    /// </summary>
    [TableInfo("T_SMST")]
    public class SmsTemplateModel
    {
        /// <summary>
        /// 主键
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int DocEntry { get; set; }
        /// <summary>
        /// 用户标识
        /// </summary>
        public int UserSign { get; set; }
        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime? UpdateDate { get; set; }
        /// <summary>
        /// 建单日期
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 模板ID
        /// </summary>
        public string TemplateID { get; set; }
        /// <summary>
        /// 模板名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 短信内容
        /// </summary>
        public string SmsText { get; set; }
        /// <summary>
        /// 使用类型
        /// </summary>
        public SmsTemplateType UseType { get; set; }   
        /// <summary>
        /// 短信应用ID
        /// </summary>
        public string SmsSdkAppid { get; set; }
        /// <summary>
        /// 签名
        /// </summary>
        public string SmsSign { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
