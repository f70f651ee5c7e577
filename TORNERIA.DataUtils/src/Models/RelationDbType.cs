namespace TORNERIA.DataUtils.Models
{
    /// <summary> 关系数据库类型 </summary>
    public enum RelationDbType
    {
        SqlServer = 0,
        MySQL = 1,
    }
}
