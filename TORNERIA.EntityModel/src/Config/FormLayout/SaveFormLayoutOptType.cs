/*
 * Saving a form layout either overwrites the existing one (0) or creates a new one (1).
 */
namespace TORNERIA.EntityModel.Config.FormLayout
{
    public enum SaveFormLayoutOptType
    {
        Overwrite=0,
        New=1
    }
}
