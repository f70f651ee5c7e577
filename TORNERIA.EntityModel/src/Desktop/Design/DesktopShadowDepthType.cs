/*
 * Shadow depths. The values run 0 to 11 in sequence, so Dp12 is 9, Dp16 is 10 and Dp24 is 11.
 */
namespace TORNERIA.EntityModel.Desktop.Design
{
    public enum DesktopShadowDepthType
    {
        Dp0 = 0,
        Dp1 = 1,
        Dp2 = 2,
        Dp3 = 3,
        Dp4 = 4,
        Dp5 = 5,
        Dp6 = 6,
        Dp7 = 7,
        Dp8 = 8,
        Dp12 = 9,
        Dp16 = 10,
        Dp24 = 11
    }
}
