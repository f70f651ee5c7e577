/*
 * Maps table T_FLCO, where each row links a user to a target user through a link type and two link
 * targets, one int and one string. All five together form the key, so the same user pair may
 * appear once per distinct link; OptUser and CreateDate are plain columns.
 */
using System;

namespace TORNERIA.EntityModel.BaseData
{
    [TableInfo("T_FLCO")]
    public class UserLinkColleagueDbModel
    {
        [ColumnInfo(PrimaryKey = true)]
        public Int32 UserSign { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public int TargetUser { get; set; }
        /// <summary>
        /// 用户关联同事类型
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public Enums.Config.UserLinkColleagueType LinkType { get; set; }
        /// <summary>
        /// 关联对象
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public Int32 LinkTarget { get; set; }
        /// <summary>
        /// 关联对象（String，业务中暂时只有LDAP登录名）
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string LinkTarget2 { get; set; }
        /// <summary>
        /// 操作人（客户端传递的：目标采购员对象、角色对象）
        /// </summary>
        public Int32 OptUser { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
