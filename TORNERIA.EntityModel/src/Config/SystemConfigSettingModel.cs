/*
 * Collects system-wide client settings into one object: nested setting objects for messages,
 * required-field style, mobile, client modules, security, grid copy rules, invoice checks and the
 * main image, plus simple scalar options. Most nested settings are guarded against null in one of
 * two ways. Some start as instances, and their setters turn a null into a new default object.
 * Others start null, and their getters create and store a default on first read. MenuSetting and
 * BackgroundServices have no guard and stay null until assigned.
 */
using TORNERIA.EntityModel.Config.CompanySetting;
using TORNERIA.EntityModel.Config.Menu;
using TORNERIA.EntityModel.Enums.Config;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config
{
    public class SystemConfigSettingModel
    {
        /// <summary>
        /// Message, client module, security and grid copy settings start as instances. Each setter
        /// replaces a null with a new default, so these getters never return null.
        /// </summary>
        private MessageSettingModel _messageSetting = new MessageSettingModel();
        /// <summary>
        /// The required-field style, mobile, invoice check and main image settings start null. Each
        /// getter creates a default object on first read and keeps it.
        /// </summary>
        private NotNullFieldSytleModel _notNullFieldStyle;
        private MobileComanySettingModel _mobileSetting;
        private ClientModuleSettingsModel _clientModuleSetting = new ClientModuleSettingsModel();
        private SecuritySettingsModel _securitySetting = new SecuritySettingsModel();
        private GridDataCopyRuleSettingsModel _gridDataCopyRuleSettings = new GridDataCopyRuleSettingsModel();
        private InvoiceCheckSettingModel _invoiceCheckSetting;
        private MainImageSettingModel _mainImageSetting;
        public string LoginImageUrl { get; set; }

        public SecuritySettingsModel SecuritySetting
        {
            get
            {
                return _securitySetting;
            }
            set
            {
                // Assigning null stores a fresh default instance, so callers can read members of
                // SecuritySetting without a null check.
                _securitySetting = value ?? new SecuritySettingsModel();
            }
        }

        /// <summary>
        /// 定时获取订单查询编号
        /// </summary>
        public string ScheduleGetOrderQueryID { get; set; }

        /// <summary>
        /// 默认客户端配置用户的ID
        /// </summary>
        public int DefaultCofigUser { get; set; }

        /// <summary>
        /// 调用电话的URL
        /// </summary>
        public string CallTelUrl { get; set; }

        /// <summary>
        /// 单个文件大小
        /// </summary>
        public long SingleFileSize { get; set; }

        /// <summary>
        /// 屏幕保护时间
        /// </summary>
        public int ScreenTime { get; set; }

        /// <summary>
        /// 显示字体
        /// </summary>
        public int FontSize { get; set; }

        /// <summary>
        /// ftp文件夹
        /// </summary>
        public string FtpFolder { get; set; }

        /// <summary>
        ///  前端个性化界面设置查询编号
        /// </summary>
        public string UserConfigQueryID { get; set; }

        /// <summary>
        /// 必填字段样式
        /// </summary>
        public NotNullFieldSytleModel NotNullFieldStyle
        {
            get
            {
                // The created object is stored, so repeated reads return the same instance and
                // changes made through it are kept.
                if (_notNullFieldStyle == null)
                {
                    _notNullFieldStyle = new NotNullFieldSytleModel();
                }
                return _notNullFieldStyle;
            }
            set
            {
                // Null is accepted here, and the next read replaces it with a new default object.
                _notNullFieldStyle = value;
            }
        }

        /// <summary>
        /// 对运动终端的设置
        /// </summary>
        public MobileComanySettingModel MobileSetting
        {
            get
            {
                // Same lazy creation as NotNullFieldStyle: a missing mobile setting becomes a
                // stored default on first read.
                if (_mobileSetting == null)
                {
                    _mobileSetting = new MobileComanySettingModel();
                }
                return _mobileSetting;
            }
            set
            {
                _mobileSetting = value;
            }
        }


        /// <summary>
        /// 菜单设置
        /// </summary>
        public MenuSettingModel MenuSetting { get; set; }


        /// <summary>
        /// 发票查验
        /// </summary>
        public InvoiceCheckSettingModel InvoiceCheckSetting
        {
            get
            {
                // Created on demand and cached in the field, like the other lazily built settings.
                if (_invoiceCheckSetting == null)
                {
                    _invoiceCheckSetting = new InvoiceCheckSettingModel();
                }
                return _invoiceCheckSetting;
            }
            set
            {
                _invoiceCheckSetting = value;
            }
        }

        public MainImageSettingModel MainImageSetting
        {
            get
            {
                // A new MainImageSettingModel brings its own defaults, such as a height of 70 and
                // an empty image list.
                if (_mainImageSetting == null)
                {
                    _mainImageSetting = new MainImageSettingModel();
                }
                return _mainImageSetting;
            }
            set
            {
                _mainImageSetting = value;
            }
        }

        /// <summary>
        /// 是否强制更改查询时输入备注
        /// </summary>
        public bool ModifyQueryForceInputDesc { get; set; }

        public MessageSettingModel MessageSetting
        {
            get
            {
                return _messageSetting;
            }
            set
            {
                // As with SecuritySetting, null becomes a new default, so MessageSetting is never
                // null.
                _messageSetting = value ?? new MessageSettingModel();
            }
        }

        public ClientModuleSettingsModel ClientModuleSetting
        {
            get
            {
                return _clientModuleSetting;
            }
            set
            {
                // Null becomes a new default client module settings object.
                _clientModuleSetting = value ?? new ClientModuleSettingsModel();
            }
        }

        /// <summary>
        /// No default is set, so this list is null until assigned and iterating it without a null
        /// check can throw.
        /// </summary>
        public List<BackgroundServiceType> BackgroundServices { get; set; }

        public GridDataCopyRuleSettingsModel GridDataCopyRuleSetting
        {
            get
            {
                return _gridDataCopyRuleSettings;
            }
            set
            {
                // Null becomes a new default rule set, keeping GridDataCopyRuleSetting non-null.
                _gridDataCopyRuleSettings = value ?? new GridDataCopyRuleSettingsModel();
            }
        }
    }
}
