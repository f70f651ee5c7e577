using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.OA.Read
{
    /// <summary>
    /// Describes what a user can see: their roles, departments, subordinates and contacts.
    /// </summary>
    public class UserRightModel
    {
        /// <summary>
        /// 用户
        /// </summary>
        public int UserSign { get; set; }
        /// <summary>
        /// 用户拥有的角色
        /// </summary>
        public List<int> RoleIDs { get; set; }
        /// <summary>
        /// 指直接属于的部门和子部门的并集的部门代码
        /// </summary>
        public List<string> DeptCodes { get; set; }
        /// <summary>
        /// 所有下属
        /// </summary>
        public List<int> AllUnderUserSigns { get; set; }
        /// <summary>
        /// 联络人
        /// </summary>
        public List<int> LinkUserSigns { get; set; }
    }
}
