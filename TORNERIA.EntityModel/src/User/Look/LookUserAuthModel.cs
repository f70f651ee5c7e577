/*
 * Carries a company id, an admin flag, and the list of operation authorizations granted. Auths
 * starts as an empty list.
 */
using TORNERIA.EntityModel.Enums.Config;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.User.Look
{
    public class LookUserAuthModel
    {
        public int CompanyID { get; set; }
        public bool IsAdmin { get; set; } = false;
        /// <summary>
        /// 权限
        /// </summary>
        public List<AppOprAuthType> Auths { get; set; } = new List<AppOprAuthType>();
    }
}
