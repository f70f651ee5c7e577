/*
 * A SQLite row in T_OUSI caching one company user's profile: name, contact details, pinyin,
 * department and role names, and a locked flag of 1 or 0. Lookups are indexed by company, UserSign
 * and PlatformUserSign. ID must be set from GetPrimaryKey before saving.
 */
using TORNERIA.Mobile.Core.Models.Common;
using SQLite;

namespace TORNERIA.Mobile.Core.Models.Storage
{
    [Table("T_OUSI")]
    public class UserModel
    {
        /// <summary>
        /// 主键  格式  C__U
        /// </summary>
        [PrimaryKey]
        public string ID { get; set; }
        [Indexed]
        public int CompanyID { get; set; }
        [Indexed]
        public int UserSign { get; set; }
        [Indexed]
        public long PlatformUserSign { get; set; }

        public string UserName { get; set; }
        public string Email { get; set; }
        public string PinYin { get; set; }
        public string MobilePhone { get; set; }
        public string IconUrl { get; set; }

        public string GetPrimaryKey()
        {
            // Example: CompanyID 5 and UserSign 12 give "C5__U12". The double underscore differs
            // from RoleUserModel's single "_" key format.
            return $"C{this.CompanyID}__U{this.UserSign}";

        }


        public string DeptNames { get; set; }
        public string RoleNames { get; set; }

        /// <summary>
        /// 是否锁定  1 是  0 否
        /// </summary>
        /// <value>The locked.</value>
        public int Locked { get; set; }


    }
}
