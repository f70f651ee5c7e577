/*
 * The view of one user in an address list. It holds identity, role flags, leader and assistant ids
 * with their names, phone settings, roles and departments. PhoneExVisible keeps one list instance
 * for the object's whole life, while Roles and Depts are plain properties that can be null.
 */
using TORNERIA.EntityModel.Common;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.User.Look
{
    public class LookAddressListUserModel
    {
        /// <summary>
        /// 用户兄号
        /// </summary>
        public int UserSign { get; set; }
        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 拼音
        /// </summary>
        public string PinYin { get; set; }
        /// <summary>
        /// 系统管理员
        /// </summary>
        public bool SuperUser { get; set; }
        /// <summary>
        /// 系统管理者
        /// </summary>
        public bool Manager { get; set; }
        /// <summary>
        /// 领导兄号
        /// </summary>
        public long Leader { get; set; }
        /// <summary>
        /// The display name that goes with the Leader id. Nothing here keeps the two in step.
        /// </summary>
        public string LeaderName { get; set; }
        /// <summary>
        /// 助手兄号
        /// </summary>
        public long Assistant { get; set; }
        public string AssistantName { get; set; }
        /// <summary>
        /// 手机
        /// </summary>
        public string MobilePhone { get; set; }
        /// <summary>
        /// 隐藏手机
        /// </summary>
        public bool HidePhone { get; set; }
        /// <summary>
        /// 显示手机
        /// </summary>
        public List<UserMobilePhoneExVisibleViewModel> PhoneExVisible 
        {
            get
            {
                // The getter always returns the same list instance, created with the object.
                return listPhoneExVisible;
            }
            set
            {
                // The setter copies into the existing list instead of replacing it, so references
                // taken earlier see the new contents. Assigning null leaves the list empty rather
                // than null.
                this.PhoneExVisible.Clear();
                if(value != null)
                {
                    this.PhoneExVisible.AddRange(value);
                }
            }
        }
        /// <summary>
        /// The setter never reassigns this field, so PhoneExVisible can never return null.
        /// </summary>
        private List<UserMobilePhoneExVisibleViewModel> listPhoneExVisible = new List<UserMobilePhoneExVisibleViewModel>();
        /// <summary>
        /// 角色名称
        /// </summary>
        public List<KeyValueModel<int, string>> Roles { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        public List<KeyValueModel<string, string>> Depts { get; set; }
    }
}
