using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.BaseData
{
    /// <summary>
    /// 用户关联同事数量（威胁）
    /// </summary>
    public class UserLinkColleagueCountViewModel
    {
        /// <summary>
        /// Summary of how many colleague links a user has, with the related department and role
        /// names.
        /// </summary>
        public int UserSign { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// 关联数量
        /// </summary>
        public int LinkCount { get; set; }
        /// <summary>
        /// 关联部门
        /// </summary>
        public List<string> DeptNames { get; set; } = new List<string>();
        /// <summary>
        /// 关联角色
        /// </summary>
        public List<string> RoleNames { get; set; } = new List<string>();
    }

    /// <summary>
    /// 用户关联同事查看订单威胁模型
    /// </summary>
    public class UserLinkColleagueOrderViewModel
    {
        /// <summary>
        /// 采购员
        /// </summary>
        public long TargetUser { get; set; }
        /// <summary>
        /// 采购员姓名
        /// </summary>
        public string TargetUserName { get; set; }
        /// <summary>
        /// 审批人
        /// </summary>
        public long OptUser { get; set; }
        /// <summary>
        /// 审批人姓名
        /// </summary>
        public string OptUserName { get; set; }
        /// <summary>
        /// 关联日期
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 目标采购员部门Code（关联部门）
        /// </summary>
        public List<string> DeptNames { get; set; } = new List<string>();
        /// <summary>
        /// 角色名（关联角色）
        /// </summary>
        public List<string> RoleNames { get; set; } = new List<string>();
        /// <summary>
        /// 关联用户
        /// </summary>
        public List<UserLinkColleagueLinkOrderModel> LinkOrders { get; set; } = new List<UserLinkColleagueLinkOrderModel>();
    }

    /// <summary>
    /// 用户关联同事查看订单（关联用户）
    /// </summary>
    public class UserLinkColleagueLinkOrderModel
    {
        /// <summary>
        /// 用户关联同事 类型
        /// </summary>
        public Enums.Config.UserLinkColleagueType LinkType { get; set; }
        /// <summary>
        /// 关联对象
        /// </summary>
        public Int32 LinkTarget { get; set; }
        /// <summary>
        /// 关联对象（String，业务中暂时只有LDAP登录名）
        /// </summary>
        public string LinkTarget2 { get; set; }
        /// <summary>
        /// 关联对象名称
        /// </summary>
        public string LinkTargetName { get; set; }
    }
}
