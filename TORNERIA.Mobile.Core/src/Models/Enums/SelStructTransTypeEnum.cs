/*
 * Names ways of picking users or structures, valued from None at 0 to Role_Sel at 10. Every name
 * after Role_Sel is an alias, so none of them adds a new value.
 */
namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum SelStructTransTypeEnum
    {
        None,
        Normal_Sel_Users, //选择通讯录联系人
        Dept_Sel_Users, //已通讯录部门选择人
        Role_Sel_Users, //已通讯录角色（群组）
        Role_Sel_Users_ByRoleID,//根据群组id获得人员
        Contacts_Sel_Users, //手机通讯录
        Sel_Users_ByStruct, //根据快照获得联系人
        Sel_Users_ByUserSignList, //根据usersignlist获取人员
        Sel_Users_ByUserModelList, //根据userModellist获取人员
        Dept_Sel, //选择部门
        Role_Sel, //选择组织
        // 移动端页面使用的名称
        ContactList = Normal_Sel_Users,
        /// <summary>
        /// Struct equals Sel_Users_ByStruct (6).
        /// </summary>
        Struct = Sel_Users_ByStruct,
        /// <summary>
        /// Dept equals Dept_Sel_Users (2), while Department below equals Dept_Sel (9).
        /// </summary>
        Dept = Dept_Sel_Users,
        Role = Role_Sel_Users,
        /// <summary>
        /// ContactGroup equals Contacts_Sel_Users (5).
        /// </summary>
        ContactGroup = Contacts_Sel_Users,
        RoleContactList = Role_Sel_Users_ByRoleID,
        ContactGroupUserList = Sel_Users_ByUserSignList,
        Department = Dept_Sel,
        OA_Write_Department_Struct = Dept_Sel_Users,
        /// <summary>
        /// AllUser through Store all share the value 1 with Normal_Sel_Users and ContactList. They
        /// can't be told apart at runtime and can't be separate case labels in one switch.
        /// </summary>
        AllUser = Normal_Sel_Users,
        SelectUser = Normal_Sel_Users,
        SingleUser = Normal_Sel_Users,
        SingleColumnChoose = Normal_Sel_Users,
        CusResponsible = Normal_Sel_Users,
        UserOnlyType = Normal_Sel_Users,
        Store = Normal_Sel_Users,
    }
}
