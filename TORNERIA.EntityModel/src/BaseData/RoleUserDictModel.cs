/*
 * Indexes role-user pairs both ways, role ID to user signs and UserSign to role IDs; both
 * dictionaries start empty and are filled separately.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.BaseData
{
    public class RoleUserDictModel
    {
        /// <summary>
        /// 角色对应用户列表
        /// k(key):RoleID
        /// v(value):UserSign列表
        /// </summary>
        public Dictionary<int, List<int>> RoleUser { get; set; } = new Dictionary<int, List<int>>();

        /// <summary>
        /// 用户对应角色树
        /// k(key):UserSign
        /// v(value):RoleID列表
        /// </summary>
        public Dictionary<int, List<int>> UserRole { get; set; } = new Dictionary<int, List<int>>();
    }
}
