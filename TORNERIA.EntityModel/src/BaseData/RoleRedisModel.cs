/*
 * Compared with the role row, adds CompanyID and drops description, remark and update time.
 */
namespace TORNERIA.EntityModel.BaseData
{
    /// <summary>
    /// 角色Redis硬盘本地缓存模型
    /// </summary>
    public class RoleRedisModel
    {
        public int RoleID { get; set; }
        public int CompanyID { get; set; }
        public string RoleName { get; set; }
        public int SortFlag { get; set; }
        public int BrchId { get; set; }
    }
}
