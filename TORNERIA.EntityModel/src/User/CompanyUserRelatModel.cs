using TORNERIA.EntityModel.Common;
using System.Collections.Generic;
namespace TORNERIA.EntityModel.User
{
    /// <summary>
    /// 公司用户部门角色关系模型
    /// </summary>
    public class CompanyUserRelatModel
    {
        /// <summary>
        /// 角色
        /// </summary>
        public List<int> RoleIds
        {
            get
            {
                return roleIds;
            }
            // Each setter detaches the current list, then adopts the caller's list by reference. A
            // list read earlier from the getter is left untouched by a later assignment. Null
            // leaves a new empty list in place, so the getter never returns null.
            set
            {
                roleIds = new List<int>();
                if (value != null)
                {
                    roleIds = value;
                }
            }
        }
        /// <summary>
        /// 部门
        /// </summary>
        public List<string> DeptCodes
        {
            get
            {
                return deptCodes;
            }
            set
            {
                deptCodes = new List<string>();
                if (value != null)
                {
                    deptCodes = value;
                }
            }
        }
        /// <summary>
        /// 强制关联OA工作流用户
        /// </summary>
        public List<int> OAForceLinkUser
        {
            get
            {
                return oaForceLinkUser;
            }
            set
            {
                oaForceLinkUser = new List<int>();
                if (value != null)
                {
                    oaForceLinkUser = value;
                }
            }
        }
        /// <summary>
        /// 下属
        /// </summary>
        public List<int> Underling
        {
            get
            {
                return underling;
            }
            set
            {
                underling = new List<int>();
                if (value != null)
                {
                    underling = value;
                }
            }
        }
        /// <summary>
        /// 角色
        /// </summary>
        private List<int> roleIds = new List<int>();
        /// <summary>
        /// 部门
        /// </summary>
        private List<string> deptCodes = new List<string>();
        /// <summary>
        /// 强制关联OA工作流用户
        /// </summary>
        private List<int> oaForceLinkUser = new List<int>();
        /// <summary>
        /// 下属
        /// </summary>
        private List<int> underling = new List<int>();
    }
}
