/*
 * Text wrapping, with WrapWithOverflow, not NoWrap, at value 0.
 */
namespace TORNERIA.EntityModel.Desktop.Design
{
    public enum TextWrappingType
    {
        WrapWithOverflow = 0,
        NoWrap = 1,
        Wrap = 2
    }
}
