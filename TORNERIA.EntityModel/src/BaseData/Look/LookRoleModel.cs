/*
 * Carries a role's ID and name plus a pinyin string for it.
 */
using System;
using TORNERIA.EntityModel.BaseData.DB;

namespace TORNERIA.EntityModel.BaseData.Look
{
    public class LookRoleModel
    {
        public Int32 RoleID { get; set; }
        public string RoleName { get; set; }
        public string PinYin { get; set; }
    }
}
