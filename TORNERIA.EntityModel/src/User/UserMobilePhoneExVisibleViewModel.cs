/*
 * Pairs a UserRoleDeptType kind with an object's value and display name.
 */
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.User
{
    public class UserMobilePhoneExVisibleViewModel
    {
        public UserRoleDeptType ObjType { get; set; }
        public string ObjValue { get; set; }
        public string ObjName { get; set; }
    }
}
