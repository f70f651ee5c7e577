using SQLite;

namespace TORNERIA.Mobile.Core.Models.Storage
{
    /// <summary>
    /// Local table of company departments, filled by the address-book sync.
    /// </summary>
    [Table("T_Dept")]
    public class DeptModel
    {
        [PrimaryKey, MaxLength(60)]
        public string ID { get; set; }
        [Indexed]
        public int CompanyID { get; set; }
        [Indexed]
        public string DeptCode { get; set; }
        public string DeptName { get; set; }
        public string ParentCode { get; set; }
        public string PinYin { get; set; }
        public bool HideUser { get; set; }

        public string GetPrimaryKey()
        {
            return $"C{this.CompanyID}_D{this.DeptCode}";
        }
    }

    /// <summary>
    /// Local table with one row per company and department. The member list is kept as JSON text
    /// in DeptUsers.
    /// </summary>
    [Table("T_DeptUser")]
    public class DeptUserModel
    {
        [PrimaryKey, MaxLength(60)]
        public string ID { get; set; }
        [Indexed]
        public int CompanyID { get; set; }
        [Indexed]
        public string DeptCode { get; set; }

        public string DeptUsers { get; set; }

        [Ignore]
        public System.Collections.Generic.List<int> Users
        {
            get
            {
                return TORNERIA.DataUtils.Helper.JsonHelper.Deserialize<System.Collections.Generic.List<int>>(this.DeptUsers);
            }
            set
            {
                this.DeptUsers = TORNERIA.DataUtils.Helper.JsonHelper.Serialize(value);
            }
        }

        public string GetPrimaryKey()
        {
            return $"C{this.CompanyID}_D{this.DeptCode}";
        }
    }

    [Table("T_Role")]
    public class RoleModel
    {
        [PrimaryKey, MaxLength(30)]
        public string ID { get; set; }
        [Indexed]
        public int CompanyID { get; set; }
        [Indexed]
        public int RoleID { get; set; }
        public string RoleName { get; set; }
        public string PinYin { get; set; }

        public string GetPrimaryKey()
        {
            return $"C{this.CompanyID}_R{this.RoleID}";
        }
    }

    /// <summary>
    /// Version row of the account database; one row with ID 1.
    /// </summary>
    [Table("T_DbVersion")]
    public class DbVersionModel
    {
        [PrimaryKey]
        public int ID { get; set; }
        public int DbVersion { get; set; }
        public System.DateTime LastUpdateTime { get; set; }
    }

    /// <summary>
    /// Key/value rows of HistoryRecordExtensions; ID is "{key}_{companyID}".
    /// </summary>
    [Table("T_HistoryRecord")]
    public class HistoryRecordModel
    {
        [PrimaryKey]
        public string ID { get; set; }
        [Indexed]
        public int CompanyID { get; set; }
        public string HistoryData { get; set; }
        public System.DateTime UpdateTime { get; set; }
    }
}
