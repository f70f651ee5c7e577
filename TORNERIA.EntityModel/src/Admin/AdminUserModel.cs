/*
 * Maps a user row of the T_USER table, with UserSign marked as primary key through ColumnInfo,
 * holding name, code, password, icon, lock flag and create and update timestamps.
 */
using System;

namespace TORNERIA.EntityModel.Admin
{
    [TableInfo("T_USER")]
    public class AdminUserModel
    {
        [ColumnInfo(PrimaryKey = true)]
        public int UserSign { get; set; }
        public string UserName { get; set; }
        public string UserCode { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime UpdateTime { get; set; }
        public long UpdateMS { get; set; }
        public string Password { get; set; }
        public DateTime ModifyPwdDate { get; set; }
        public string IconUrl { get; set; }
        public bool Locked { get; set; }
    }
}
