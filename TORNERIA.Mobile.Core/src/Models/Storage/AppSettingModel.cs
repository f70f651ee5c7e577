/*
 * Holds one platform account as a SQLite row and keeps its login reply in two forms: the JSON
 * string that SQLite stores through PlatformLoginUserData, and the parsed object behind
 * PlatformLoginUser, which SQLite skips. Each setter refreshes the other form's backing field, so
 * either form can be set and both read back consistently.
 */
using SQLite;
using TORNERIA.DataUtils.Helper;
using TORNERIA.Mobile.Core.Models.Config.Login;

namespace TORNERIA.Mobile.Core.Models.Storage
{
    /// <summary>
    /// One row per platform account in the platform database; IsCurrent = 1 marks the active one.
    /// </summary>
    [Table("T_AppSetting")]
    public class AppSettingModel
    {
        [PrimaryKey]
        public int ID { get; set; }
        public int IsCurrent { get; set; }
        public string MobilePhone { get; set; }
        /// <summary>
        /// AES-encrypted platform password.
        /// </summary>
        public string Password { get; set; }
        public string CountryRegion { get; set; }
        public string ClientID { get; set; }

        public string PlatformLoginUserData
        {
            // While a parsed object is cached, it is serialized again on every read, so edits made
            // to that object reach the column when the row is saved.
            get => _platformLoginUser == null ? _platformLoginUserData : JsonHelper.Serialize(_platformLoginUser, false);
            set { _platformLoginUserData = value; _platformLoginUser = null; }
        }
        string _platformLoginUserData;

        PlatformUserLoginResultModel _platformLoginUser;
        /// <summary>
        /// Platform login reply; null means logged out.
        /// </summary>
        [Ignore]
        public PlatformUserLoginResultModel PlatformLoginUser
        {
            get
            {
                // Parses only when nothing is cached; a null or empty string returns null, meaning
                // logged out.
                if (_platformLoginUser == null && !string.IsNullOrEmpty(_platformLoginUserData))
                {
                    _platformLoginUser = JsonHelper.Deserialize<PlatformUserLoginResultModel>(_platformLoginUserData, false);
                }
                return _platformLoginUser;
            }
            set
            {
                _platformLoginUserData = value == null ? null : JsonHelper.Serialize(value, false);
                _platformLoginUser = value;
            }
        }
    }
}
