/*
 * Date order: year-month-day (0, the default) or day-month-year (1).
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum DateFormatType : int
    {
        /// <summary>
        /// 年月日
        /// </summary>
        yyyyMMdd = 0,
        ddMMyyyy = 1
    }
}
