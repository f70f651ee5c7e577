/*
 * User import option: AddAndModify is 0, Add is 1 and Modify is 2.
 */
namespace TORNERIA.EntityModel.Enums.BackManage
{
    /// <summary>
    /// 导入用户操作
    /// </summary>
    public enum ImportUserOption
    {
        AddAndModify=0,
        Add=1,
        Modify=2
    }
}
