/*
 * User list filters valued 0 to 5, with Manager at 0.
 */
namespace TORNERIA.EntityModel.Enums.BackManage
{
    public enum UserListFilterType
    {
        Manager = 0,
        Department = 1,
        Role = 2,
        SearchText = 3,
        NoDept = 4,
        NoRole = 5
    }
}
