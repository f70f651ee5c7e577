/*
 * The same choice for window layouts: Overwrite is 0, New is 1.
 */
namespace TORNERIA.EntityModel.Config.FormLayout
{
    public enum SaveWindowLayoutOptType
    {
        Overwrite = 0,
        New = 1
    }
}
