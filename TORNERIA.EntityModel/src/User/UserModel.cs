using System;
using System.Collections.Generic;
using System.Linq;


namespace TORNERIA.EntityModel.User
{
    /// <summary>
    /// 用户信息
    /// </summary>
    public class UserModel
    {
        /// <summary>
        /// Renders as id and name joined by an underscore, for example 12_Lee.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}_{1}", UserSign, UserName);
        }

        /// <summary>
        /// 用户兄号
        /// </summary>
        public int UserSign { get; set; }
        /// <summary>
        /// 用户代码
        /// </summary>
        public string UserCode { get; set; }
        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 手机
        /// </summary>
        public string MobilePhone { get; set; }
        /// <summary>
        /// 超级用户
        /// </summary>
        public bool SuperUser { get; set; }
        /// <summary>
        /// 默认部门
        /// </summary>
        public string DftDept { get; set; }
        /// <summary>
        /// 员工兄号
        /// </summary>
        public int EmpID { get; set; }
        /// <summary>
        /// 分机号
        /// </summary>
        public string ExtNum { get; set; }
        /// <summary>
        /// 邮箱地址
        /// </summary>
        public string EMail { get; set; }
        /// <summary>
        /// Pop3邮件服务器
        /// </summary>
        public string PopServer { get; set; }
        /// <summary>
        /// Stmp邮件服务器
        /// </summary>
        public string SmtpServer { get; set; }
        /// <summary>
        /// 邮箱密码
        /// </summary>
        public string MailPwd { get; set; }
        /// <summary>
        /// Mail client options that sit next to the mail server settings above.
        /// </summary>
        public bool SmtpEnableSSL { get; set; }
        public bool ReceiveDel { get; set; }
        /// <summary>
        /// QQ号码
        /// </summary>
        public string QQ { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 微信号
        /// </summary>
        public string WechatID { get; set; }
        /// <summary>
        /// 微信Openid
        /// </summary>
        public string WeChat { get; set; }
        /// <summary>
        /// 身份证号码
        /// </summary>
        public string CardCode { get; set; }
        /// <summary>
        /// Tel
        /// </summary>
        public string Tel { get; set; }
        /// <summary>
        /// 用户领导
        /// </summary>
        public int Leader { get; set; }
        /// <summary>
        /// 用户助手
        /// </summary>
        public int Assistant { get; set; }
        /// <summary>
        /// 管理者
        /// </summary>
        public bool Manager { get; set; }
        /// <summary>
        /// 外部账户
        /// </summary>
        public bool IsExternal { get; set; }
        /// <summary>
        /// 隐藏手机
        /// </summary>
        public bool HidePhone { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime? UpdateTime { get; set; }
        /// <summary>
        /// 更新时间毫秒
        /// </summary>
        public long UpdateTimeMS { get; set; }
        /// <summary>
        /// 平台用户兄号
        /// </summary>
        public long PlatformUserSign { get; set; }
        /// <summary>
        /// 角色名称
        /// </summary>
        public string RoleNames { get; set; }
        /// <summary>
        /// Avatar image path.
        /// </summary>
        public string IconUrl { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        public string DeptNames { get; set; }
        /// <summary>
        /// 多个部门字符串
        /// </summary>
        public string BranchsText
        {
            get
            {
                // Yields the department IDs joined by commas, for example 3,7,12, and an empty
                // string when Branchs is null or empty.
                if (Branchs != null && Branchs.Any())
                {
                    return string.Join(",", Branchs.Select(c => c.BrchId));
                }
                return "";
            }
        }
        /// <summary>
        /// 用户组权限
        /// </summary>
        public int? PermissionGroup { get; set; }

        /// <summary>
        /// Starts as an empty list, but a caller may still assign null, so BranchsText checks for
        /// it.
        /// </summary>
        public List<UserBrchInfoModel> Branchs { get; set; } = new List<UserBrchInfoModel>();
        /// <summary>
        /// 隐藏手机人员列表
        /// </summary>
        public List<UserMobilePhoneExVisibleViewModel> PhoneExVisible { get; set; } = new List<UserMobilePhoneExVisibleViewModel>();
    }
}
