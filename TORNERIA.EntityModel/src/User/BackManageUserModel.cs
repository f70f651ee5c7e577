/*
 * Carries one user's details as returned to callers: identity, contact data, leader and assistant,
 * phone-visibility rules, departments, roles and integral properties. The four list properties are
 * backed by private lists created with the object, so their getters never return null. The setters
 * follow two styles. PhoneVisibleEx and IntegralPropertys copy the assigned items into the list
 * the object already owns. Depts and Roles take over the assigned list itself. Assigning null to
 * any of the four leaves the current list empty rather than null.
 */
using TORNERIA.EntityModel.Business.Integral;
using TORNERIA.EntityModel.Common;
using System.Collections.Generic;
namespace TORNERIA.EntityModel.User
{
    /// <summary>
    /// 返回的用户信息
    /// </summary>
    public class BackManageUserModel
    {
        /// <summary>
        /// 用户序列
        /// </summary>
        public int IndexID { get; set; }
        /// <summary>
        /// 签名
        /// </summary>
        public int UserSign { get; set; }
        /// <summary>
        /// 用户姓名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 手机
        /// </summary>
        public string MobilePhone { get; set; }
        /// <summary>
        /// QQ
        /// </summary>
        public string QQ { get; set; }
        /// <summary>
        /// 是否为初始用户
        /// </summary>
        public bool SuperUser { get; set; }
        /// <summary>
        /// 是否为注册用户
        /// </summary>
        public bool RegistUser { get; set; }
        /// <summary>
        /// 经理
        /// </summary>
        public bool Manager { get; set; }
        /// <summary>
        /// 直属上级ID
        /// </summary>
        public int Leader { get; set; }
        /// <summary>
        /// 直属上级名称
        /// </summary>
        public string LeaderName { get; set; }
        /// <summary>
        /// 助理ID
        /// </summary>
        public int Assistant { get; set; }
        /// <summary>
        /// 助理名称
        /// </summary>
        public string AssistantName { get; set; }
        /// <summary>
        /// 是否隐藏手机号
        /// </summary>
        public bool HidePhone { get; set; }
        /// <summary>
        /// 子表级别是否可见
        /// </summary>
        public List<UserMobilePhoneExVisibleViewModel> PhoneVisibleEx
        {
            get
            {
                return listPhoneEx;
            }
            // Setting copies: the owned list is emptied and refilled with the items of value. A
            // list obtained earlier from the getter therefore sees the new items, and later
            // changes to value itself do not reach this object.
            set
            {
                // This goes through the getter, so it clears listPhoneEx itself.
                PhoneVisibleEx.Clear();
                if (value != null)
                {
                    PhoneVisibleEx.AddRange(value);
                }
            }
        }
        /// <summary>
        /// 部门
        /// </summary>
        public List<KeyValueModel<string, string>> Depts
        {
            get
            {
                return listDept;
            }
            // A non-null list replaces the backing field with that same list, so later changes
            // through either reference are shared. Null does not swap the field; it clears the
            // current list in place, which also empties any reference a caller got earlier.
            set
            {
                if (value != null)
                {
                    listDept = value;
                    return;
                }
                listDept.Clear();
            }
        }
        /// <summary>
        /// 角色
        /// </summary>
        public List<KeyValueModel<int, string>> Roles
        {
            get
            {
                return listRole;
            }
            // Same rule as Depts: a non-null list is adopted by reference, and null empties the
            // present list.
            set
            {
                if (value != null)
                {
                    listRole = value;
                    return;
                }
                listRole.Clear();
            }
        }
        /// <summary>
        /// 积分属性
        /// </summary>
        public List<UserIntegralProModel> IntegralPropertys
        {
            get
            {
                return listIntegralPro;
            }
            // Same copying rule as PhoneVisibleEx: items are added to the owned list, which is
            // never replaced.
            set
            {
                listIntegralPro.Clear();
                if (value != null)
                {
                    listIntegralPro.AddRange(value);
                }
            }
        }
        /// <summary>
        /// 邮箱地址
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 部门
        /// </summary>
        private List<KeyValueModel<string, string>> listDept = new List<KeyValueModel<string, string>>();
        /// <summary>
        /// 角色
        /// </summary>
        private List<KeyValueModel<int, string>> listRole = new List<KeyValueModel<int, string>>();
        /// <summary>
        /// 积分属性
        /// </summary>
        private List<UserIntegralProModel> listIntegralPro = new List<UserIntegralProModel>();
        /// <summary>
        /// 子表级别是否可见
        /// </summary>
        private List<UserMobilePhoneExVisibleViewModel> listPhoneEx = new List<UserMobilePhoneExVisibleViewModel>();

    }
}
