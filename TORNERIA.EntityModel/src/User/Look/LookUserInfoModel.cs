/*
 * The detailed profile of one user in a company. Most strings default to "" rather than null,
 * though UserCode and WeChat are left null. The three list properties differ in ownership. PhoneEx
 * copies incoming items into its own lazily created list. Depts and Roles adopt the caller's list
 * by reference when it is not null, and clear whatever list they hold when null is assigned.
 */
using TORNERIA.EntityModel.Common;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.User.Look
{
    public class LookUserInfoModel
    {
        /// <summary>
        /// 是否支持多公司
        /// </summary>
        public bool PrivateCloud { get; set; }
        /// <summary>
        /// 单位兄号
        /// </summary>
        public int CompanyID { get; set; }
        /// <summary>
        /// 单位代码
        /// </summary>
        public string CompanyShortName { get; set; } = "";
        /// <summary>
        /// 单位编码
        /// </summary>
        public string CompanyCode { get; set; } = "";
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
        public string UserName { get; set; } = "";
        /// <summary>
        /// 手机
        /// </summary>
        public string MobilePhone { get; set; } = "";
        /// <summary>
        /// 领导兄号
        /// </summary>
        public int Leader { get; set; }
        /// <summary>
        /// 领导名称
        /// </summary>
        public string LeaderName { get; set; } = "";
        /// <summary>
        /// 助手兄号
        /// </summary>
        public int Assistant { get; set; }
        /// <summary>
        /// 助手名称
        /// </summary>
        public string AssistantName { get; set; } = "";
        /// <summary>
        /// 隐藏手机
        /// </summary>
        public bool HidePhone { get; set; }
        /// <summary>
        /// QQ
        /// </summary>
        public string QQ { get; set; } = "";
        /// <summary>
        /// 微信号
        /// </summary>
        public string WeChat { get; set; }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email { get; set; } = "";
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; } = "";
        /// <summary>
        /// 显示手机
        /// </summary>
        public List<UserMobilePhoneExVisibleViewModel> PhoneEx
        {
            // The getter creates the list on first access, so it never returns null, even after
            // deserialization skips this property.
            get
            {
                if(listMPhoneEx == null)
                {
                    listMPhoneEx = new List<UserMobilePhoneExVisibleViewModel>();
                }
                return listMPhoneEx;
            }
            set
            {
                // The setter also creates the list if needed, then copies the items in. Assigning
                // null yields an empty list, and the caller's list is never kept.
                if (listMPhoneEx == null)
                {
                    listMPhoneEx = new List<UserMobilePhoneExVisibleViewModel>();
                }
                listMPhoneEx.Clear();
                if (value != null)
                {
                    listMPhoneEx.AddRange(value);
                }
            }
        }
        /// <summary>
        /// Starts null and is filled lazily by either accessor of PhoneEx.
        /// </summary>
        private List<UserMobilePhoneExVisibleViewModel> listMPhoneEx;
        /// <summary>
        /// 部门
        /// </summary>
        public List<KeyValueModel<string, string>> Depts
        {
            get
            {
                return listDept;
            }
            set
            {
                // A non-null value is stored by reference, so later changes to the caller's list
                // show here as well.
                if (value != null)
                {
                    listDept = value;
                }
                else
                {
                    // Null clears the list currently held, which may be one a caller assigned
                    // earlier. Depts stays non-null.
                    listDept.Clear();
                }
            }
        }
        /// <summary>
        /// The initial empty list keeps Depts non-null until a caller replaces it.
        /// </summary>
        private List<KeyValueModel<string, string>> listDept = new List<KeyValueModel<string, string>>();
        /// <summary>
        /// 角色
        /// </summary>
        public List<KeyValueModel<int, string>> Roles
        {
            get
            {
                return listRole;
            }
            set
            {
                // Roles follows the same rule as Depts: a non-null value is kept by reference.
                if (value != null)
                {
                    listRole = value;
                }
                else
                {
                    // Null clears the held list rather than storing null, so Roles never returns
                    // null.
                    listRole.Clear();
                }
            }
        }
        private List<KeyValueModel<int, string>> listRole = new List<KeyValueModel<int, string>>();
    }
}
