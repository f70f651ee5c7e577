/*
 * A button click either runs a bound command (0, the default) or follows a field link (1).
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum ButtonClickEventType : int
    {
        /// <summary>
        /// 绑定命令
        /// </summary>
        BindingCommand = 0,
        FieldLink = 1
    }
}
