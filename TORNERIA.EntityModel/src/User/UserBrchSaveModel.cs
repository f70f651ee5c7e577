/*
 * Carries two batches of user-department rows: one to delete and one to save. Either list may be
 * null.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.User
{
    public class UserBrchSaveModel
    {
        /// <summary>
        /// 删除用户公司内部门
        /// </summary>
        public List<UserBrchModel> DelList { get; set; }
        /// <summary>
        /// 保存用户内公司内部门
        /// </summary>
        public List<UserBrchModel> SaveList { get; set; }
    }
}
