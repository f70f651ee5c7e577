/*
 * Kinds of object a user permission can target, from NONE through FieldGroup at 0–11 with no gaps,
 * stored as short; NONE is the default.
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// 用户权限类型
    /// </summary>
    public enum PermissionType : short
    {
        NONE = 0,

        /// <summary>
        /// 目录
        /// </summary>
        Floder = 1,

        Form =2,

        Field=3,

        PrintReport=4,

        Query =5,

        PriceList=6,

        Table=7,

        Warehouse=8 ,
        MobileReport=9,

        /// <summary>
        /// 移动端菜单
        /// </summary>
        MobileModule=10,

        FieldGroup=11
    }
}
