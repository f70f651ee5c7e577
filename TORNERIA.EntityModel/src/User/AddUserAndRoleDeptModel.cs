using TORNERIA.EntityModel.BaseData;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.User
{
    /// <summary>
    /// 新增用户并设置角色部门选项
    /// </summary>
    public class AddUserAndRoleDeptModel
    {
        /// <summary>
        /// 是否为数据迁移的数据 
        /// </summary>
        public bool IsMigration { get; set; }
        /// <summary>
        /// 序列号
        /// </summary>
        public int IndexID { get; set; }
        /// <summary>
        /// 签名
        /// </summary>
        public int UserSign { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string MobilePhone { get; set; }
        /// <summary>
        /// QQ
        /// </summary>
        public string QQ { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Desc { get; set; }
        /// <summary>
        /// 是否初始用户
        /// </summary>
        public bool SuperUser { get; set; }
        /// <summary>
        /// 是否管理员
        /// </summary>
        public bool Manager { get; set; }
        /// <summary>
        /// 直属上级
        /// </summary>
        public int Leader { get; set; }
        /// <summary>
        /// 助理
        /// </summary>
        public int Assistant { get; set; }
        /// <summary>
        /// 是否隐藏手机号
        /// </summary>
        public bool HidePhone { get; set; }
        /// <summary>
        /// 子表级别是否可见
        /// </summary>
        public List<UserRoleDeptModel> PhoneVisibleEx { get; set; } = new List<UserRoleDeptModel>();
        /// <summary>
        /// 部门
        /// </summary>
        public List<string> Depts { get; set; } = new List<string>();
        /// <summary>
        /// 角色
        /// </summary>
        public List<int> Roles { get; set; } = new List<int>();
        /// <summary>
        /// 邮箱地址
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
