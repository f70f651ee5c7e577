/*
 * Carries what registering a platform user needs, including the source type, the inviting user and
 * that user's company name, and the IsMisgration flag.
 */
using TORNERIA.EntityModel.Enums.Business;

namespace TORNERIA.EntityModel.AppPlatform
{
    public class RegisterPlatformUserModel
    {
        public string MobilePhone { get; set; }
        /// <summary>
        /// Starts empty, so UserName reads as an empty string until it is assigned.
        /// </summary>
        private string userName = string.Empty;
        public string UserName
        {
            get
            {
                return userName;
            }
            set
            {
                // Caps the name at 20 characters: a 25-character value keeps only its first 20
                // through value[..20]. Null, blank or shorter values are stored unchanged.
                if (!string.IsNullOrWhiteSpace(value) && value.Length > 20) userName = value[..20];
                else userName = value;
            }
        }
        /// <summary>
        /// 密码需要加密
        /// </summary>
        public string Password { get; set; }
        public PlatformUserSourceType SourceType { get; set; }
        public int InviteUser { get; set; }
        public bool IsMisgration { get; set; }
        public string IconUrl { get; set; }
        /// <summary>
        /// 企业名称
        /// </summary>
        public string InviteUserCompanyName { get; set; }
    }
}
