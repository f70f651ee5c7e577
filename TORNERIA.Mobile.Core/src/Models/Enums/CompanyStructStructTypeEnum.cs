/*
 * Numbers the three struct types 1 to 3; ContactStruct, ContactRole and ContactGroup are aliases
 * that hold the same values.
 */
namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum CompanyStructStructTypeEnum
    {
        Dept_StructType = 1,
        Role_StructType,
        Contacts_StructType,
        // 按部门/角色/联系组查看 (移动端页面使用的名称)
        ContactStruct = Dept_StructType,
        ContactRole = Role_StructType,
        ContactGroup = Contacts_StructType,
    }
}
