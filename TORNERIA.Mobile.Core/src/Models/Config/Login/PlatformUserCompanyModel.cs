using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.Mobile.Core.Helpers;
using System;

using Newtonsoft.Json;
namespace TORNERIA.Mobile.Core.Models.Config.Login
{
    /// <summary>
    /// 平台登录公司信息model
    /// </summary>
    public class PlatformUserCompanyModel
    {
        /// <summary>
        /// Starts the strings at empty, not null. IconUrl, UpLoadServer, DownLoadServer and
        /// DocumentKey are not set here and stay null. ID is read from and written to the JSON key
        /// CompanyID. Newtonsoft runs this constructor first, so JSON values replace these, and an
        /// explicit JSON null sets null again. The decimal-place counts default to 0 and ExpireDate
        /// to DateTime.MinValue when they are missing.
        /// </summary>
        public PlatformUserCompanyModel()
        {
            this.ShortName = string.Empty;
            this.Name = string.Empty;
            this.ServerName = string.Empty;
            this.DateFormat = string.Empty;
        }

        /// <summary>
        /// 公司id
        /// </summary>
        [JsonProperty("CompanyID")]
        public int ID { get; set; } 
        /// <summary>
        /// 公司logo
        /// </summary>
        public string IconUrl { get; set; }
        /// <summary>
        /// 公司简称
        /// </summary>
        public string ShortName { get; set; }
        /// <summary>
        /// 公司类型
        /// </summary>
        public short CompanyType { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 公有/私有云
        /// </summary>
        public bool PrivateCloud { get; set; }
        /// <summary>
        /// 域名
        /// </summary>
        public string ServerName { get; set; }
        /// <summary>
        /// 过期时间
        /// </summary>
        public DateTime ExpireDate { get; set; }
        /// <summary>
        /// 是否具有管理员权限(batch=******) 批复需要权限
        /// </summary>
        public bool IsAdmin { get; set; }
        /// <summary>
        /// Sap内用户是否已经被锁定
        /// </summary>
        public bool Locked { get; set; }
        /// <summary>
        /// 是否具有添加客户权限 
        /// </summary>
        public bool AddCustome { get; set; }
        /// <summary>
        /// 是否具有添加供应商权限 
        /// </summary>
        public bool AddSupplier { get; set; }
        /// <summary>
        /// 签到CC人员选择方式设置（平台设置）
        /// </summary>
        public SigninShooseType SignCC { get; set; }
        /// <summary>
        /// 签到CC固定
        /// </summary>
        public long SignCCUser { get; set; }
        /// <summary>
        /// 签到CC固定人员名称
        /// </summary>
        public long SignCCUserName { get; set; }
        /// <summary>
        /// 客户bpartner id是否必填
        /// </summary>
        public bool SignBPartnerNotNull { get; set; }

        /// <summary>
        /// 是否具有添加项目权限 
        /// </summary>
        public bool AddProject { get; set; }
        /// <summary>
        /// 是否能选择全部BP
        /// </summary>
        public bool OAOrderChooseAllBP { get; set; }
        /// <summary>
        /// oa审批是否选择全部项目  
        /// </summary>
        public bool OAOrderChooseAllProject { get; set; }
        /// <summary>
        /// oa审批是否选择全部联系人  
        /// </summary>
        public bool OAOrderChooseAllCntct { get; set; }
        /// <summary>
        /// 日期格式
        /// </summary>
        public string DateFormat { get; set; }
        /// <summary>
        /// 金额小数点位数
        /// </summary>
        public short SumDec { get; set; }
        /// <summary>
        /// 价格小数位数
        /// </summary>
        public short PriceDec { get; set; }
        /// <summary>
        /// 费率位数
        /// </summary>
        public short RateDec { get; set; }
        /// <summary>
        /// 数量小数位数
        /// </summary>
        public short QtyDec { get; set; }
        /// <summary>
        /// 百分比位数
        /// </summary>
        public short PercentDec { get; set; }
        
        /// <summary>
        /// 上传服务器地址
        /// </summary>
        public string UpLoadServer { get; set; }
        /// <summary>
        /// Paired with UpLoadServer above. It stays null unless set.
        /// </summary>
        public string DownLoadServer { get; set; }
        /// <summary>
        /// The constructor does not set this, so it stays null unless assigned.
        /// </summary>
        public string DocumentKey { get; set; }
    }
}
