/*
 * Rounds a decimal to a given number of places, with ties going away from zero.
 */
using System;

namespace TORNERIA.DataUtils.Helper
{
    /// <summary> 数学助手 </summary>
    public static class MathHelper
    {
        /// <summary> 四舍五入 </summary>
        public static decimal Round(decimal value, int decimals)
        {
            // A tie like 2.5 becomes 3 and -2.5 becomes -3, where the default to-even rounding
            // gives 2 and -2; decimals must be 0 to 28.
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
        }
    }
}
