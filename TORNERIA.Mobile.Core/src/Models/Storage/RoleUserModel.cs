/*
 * A SQLite row in T_RoleUser that maps one company and role to the IDs of its users. The IDs are
 * stored as a JSON string in RoleUsers. The key comes from GetPrimaryKey and must be assigned to
 * ID before saving.
 */
using System.Collections.Generic;
using TORNERIA.DataUtils.Helper;
using SQLite;
namespace TORNERIA.Mobile.Core.Models.Storage
{
    [Table("T_RoleUser")]
    public class RoleUserModel
    {
        /// <summary>
        /// Id为CompanyID的缩写  D是RoleID的缩写
        /// </summary>
        [PrimaryKey, MaxLength(30)]
        public string ID { get; set; }
        [Indexed]
        public int CompanyID { get; set; }
        [Indexed]
        public int RoleID { get; set; }

        public string RoleUsers { get; set; }
        /// <summary>
        /// Not stored. Each get deserializes RoleUsers into a new list, so changing the returned
        /// list in place is lost. Assign a list to Users so it is serialized back.
        /// </summary>
        [Ignore]
        public System.Collections.Generic.List<int> Users
        {
            get
            {
                return JsonHelper.Deserialize<List<int>>(this.RoleUsers);
            }
            set
            {
                this.RoleUsers = JsonHelper.Serialize(value);
            }
        }

        public string GetPrimaryKey()
        {
            // Example: CompanyID 5 and RoleID 12 give "C5_D12", with a single underscore. It must
            // fit ID's 30-character limit.
            return $"C{this.CompanyID}_D{this.RoleID}";
        }
    }
}
