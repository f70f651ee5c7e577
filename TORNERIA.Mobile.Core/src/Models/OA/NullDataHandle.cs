/*
 * Turns any object into a string for SAP values, giving an empty string for null instead of
 * throwing.
 */
namespace TORNERIA.Mobile.Core.Models.OA
{
    /// <summary>
    /// 空数据时的转换
    /// </summary>
    public static class NullDataHandle
    {
        /// <summary>
        /// SAP的字符串转换
        /// </summary>
        /// <param name="fObject"></param>
        /// <returns></returns>
        public static string SAPToString(this object fObject)
        {
            if (fObject == null)
            {
                return "";
            }
            else
            {
                // Non-null values use their own ToString override.
                return fObject.ToString();
            }
        }
    }
}
