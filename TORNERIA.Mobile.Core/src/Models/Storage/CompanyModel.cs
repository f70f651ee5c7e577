using System;
using SQLite;
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.User;

namespace TORNERIA.Mobile.Core.Models.Storage
{
    /// <summary>
    /// A company the platform user has added. The company login reply and the company settings
    /// are kept as JSON text next to the row, and LoginUser is null while the company is logged off.
    /// </summary>
    [Table("T_Company")]
    public class CompanyModel
    {
        [PrimaryKey]
        public int ID { get; set; }

        public string Name { get; set; }
        public string CompanyCode { get; set; }
        public string IconUrl { get; set; }
        public bool IsSbo { get; set; }
        public string WebServer { get; set; }
        public string UpLoadServer { get; set; }
        public string DownLoadServer { get; set; }
        public DateTime CreateDate { get; set; }
        [Indexed]
        public long PlatfromUserSign { get; set; }

        /// <summary>
        /// Company password, AES-encrypted.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Milliseconds the company server clock is ahead of the device, taken at login.
        /// </summary>
        public double TimeDiffMilliSecond { get; set; }

        /// <summary>
        /// JSON of LoginUser; null means logged off.
        /// </summary>
        public string LoginUserData
        {
            get => _loginUserData;
            set { _loginUserData = value; _loginUser = null; }
        }
        string _loginUserData;

        /// <summary>
        /// JSON of CompanySetting.
        /// </summary>
        public string CompanySettingData
        {
            get => _companySettingData;
            set { _companySettingData = value; _companySetting = null; }
        }
        string _companySettingData;

        [Ignore]
        public int Code => ID;

        /// <summary>
        /// The account logged in to the company; null while logged off.
        /// </summary>
        [Ignore]
        public string UserCode => LoginUser?.UserCode;

        LoginResultModel _loginUser;
        [Ignore]
        public LoginResultModel LoginUser
        {
            get
            {
                if (_loginUser == null && !string.IsNullOrEmpty(_loginUserData))
                {
                    _loginUser = JsonHelper.Deserialize<LoginResultModel>(_loginUserData, false);
                }
                return _loginUser;
            }
            set
            {
                _loginUserData = value == null ? null : JsonHelper.Serialize(value, false);
                _loginUser = value;
            }
        }

        CompanySettingModel _companySetting;
        [Ignore]
        public CompanySettingModel CompanySetting
        {
            get
            {
                if (_companySetting == null && !string.IsNullOrEmpty(_companySettingData))
                {
                    _companySetting = JsonHelper.Deserialize<CompanySettingModel>(_companySettingData, false);
                }
                return _companySetting;
            }
            set
            {
                _companySettingData = value == null ? null : JsonHelper.Serialize(value, false);
                _companySetting = value;
            }
        }

        /// <summary>
        /// The company server's current time.
        /// </summary>
        [Ignore]
        public DateTimeOffset ServerDateTime => DateTimeOffset.Now.AddMilliseconds(TimeDiffMilliSecond);

        public override string ToString()
        {
            return Name;
        }
    }
}
