/*
 * Form modes plus mobile aliases. The alias Edit equals UPDATE_MODE (2), not EDIT_MODE (6), and no
 * member has the value 5.
 */
namespace TORNERIA.EntityModel.Config
{
    public enum FormModeType
    {
        FIND_MODE = 0,
        OK_MODE = 1,
        UPDATE_MODE = 2,
        ADD_MODE = 3,
        VIEW_MODE = 4,
        //草稿
        EDIT_MODE = 6,
        // 移动端代码使用的名称
        Add = ADD_MODE,
        Edit = UPDATE_MODE,
        View = VIEW_MODE,
        Query = FIND_MODE,
        New = 7,
        Printed = 8,
    }
}
