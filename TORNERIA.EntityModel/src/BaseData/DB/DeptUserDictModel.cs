/*
 * Indexes department-user pairs both ways: department code to user signs, and UserSign to
 * department codes. Both maps start empty and are filled separately, so each must be updated on
 * its own.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.BaseData.DB
{
    public class DeptUserDictModel
    {
        /// <summary>
        /// 部门对应用户列表
        /// k(key):DeptCode
        /// v(value):UserSign列表
        /// </summary>
        public Dictionary<string, List<int>> DeptUser { get; set; } = new Dictionary<string, List<int>>();

        /// <summary>
        /// 用户对应部门列表
        /// k(key):UserSign
        /// v(value):DeptCode列表
        /// </summary>
        public Dictionary<int, List<string>> UserDept { get; set; } = new Dictionary<int, List<string>>();
    }
}
