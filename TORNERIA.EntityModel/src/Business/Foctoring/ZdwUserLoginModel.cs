namespace TORNERIA.EntityModel.Business.Foctoring
{
    /// <summary>
    /// One scraping-service login per user. UserSign alone is the key, so a user has at most one
    /// Account and Password row.
    /// </summary>
    [TableInfo("T_ZDWS1")]
    public class ZdwUserLoginModel
    {
        /// <summary>
        /// 用户标识
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int UserSign { get; set; }
        /// <summary>
        /// 抓单网账户
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// 抓单网密码
        /// </summary>
        public string Password { get; set; }
    }
}
