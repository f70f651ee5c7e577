using System;

namespace TORNERIA.EntityModel.User
{
    /// <summary>
    /// 黑名单用户
    /// </summary>
    [TableInfo("T_OCBL")]
    public class BlackListUserModel
    {
        /// <summary>
        /// 用户签名
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int BlackListUser { get; set; }
        /// <summary>
        /// 日期
        /// </summary>
        public DateTime CreateDate { get; set; }
    }
}
