using TORNERIA.EntityModel.Enums.Document;
using TORNERIA.EntityModel.Enums.IM;

namespace TORNERIA.EntityModel.Enums.Manage;

public enum BslineDateType : short
{
    /// <summary>
    /// 收据日期
    /// </summary>
    ReceiptsDate=1,
    /// <summary>
    /// 系统日期
    /// </summary>
    SystemDate=2,
    /// <summary>
    /// 过账日期
    /// </summary>
    PostDate=3
}

public enum PayDuMonthType : short
{
    /// <summary>
    /// 月底,显式“月结”
    /// </summary>
    MonthEnd=1,
    /// <summary>
    /// 半月,显式"半月结"
    /// </summary>
    MonthHalf=2,
    /// <summary>
    /// 月初,显式"月初"
    /// </summary>
    MonthBegin=3
}
