/*
 * Text trimming: None is 0, then character or word ellipsis.
 */
namespace TORNERIA.EntityModel.Desktop.Design
{
    public enum TextTrimmingType
    {
        None = 0,
        CharacterEllipsis = 1,
        WordEllipsis = 2
    }
}
