/*
 * Font weight names valued 1 to 16, with NONE at 0. The numbers do not follow weight order; for
 * example, Bold is 2 while Thin is 13.
 */
namespace TORNERIA.EntityModel.Desktop.Design
{
    public enum FontWeightType
    {
        NONE = 0,
        Regular = 1,
        Bold = 2,
        DemiBold = 3,
        ExtraBlack = 4,
        ExtraBold = 5,
        ExtraLight = 6,
        Heavy = 7,
        Light = 8,
        Medium = 9,
        Black = 10,
        Normal = 11,
        SemiBold = 12,
        Thin = 13,
        UltraBlack = 14,
        UltraBold = 15,
        UltraLight = 16
    }
}
