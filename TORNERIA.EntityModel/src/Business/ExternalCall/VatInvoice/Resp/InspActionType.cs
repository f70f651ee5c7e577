/*
 * Two enums for invoice inspection: the overall inspection status and each item's check result.
 */
namespace TORNERIA.EntityModel.Business.ExternalCall.VatInvoice.Resp
{
    /// <summary>
    /// 查验状态
    /// </summary>
    public enum InspStatusType 
    {
        NONE,
        Success = 1,
        Error = 10,
    }

    /// <summary>
    /// 发票查验结果
    /// </summary>
    public enum ItemStatusRspType
    {
        AWait=0,
        Find=1,
        NotFind=2,
        NotDIstinguis=3,
        /// <summary>
        /// Shares the value 3 with NotDIstinguis, so the two compare equal and cannot be told apart
        /// once stored.
        /// </summary>
        ResultNotMatch=3,
        Error=10,
        /// <summary>
        /// 错误可以进行复查
        /// </summary>
        ErrorCanRecheck = 11,
        ErrorCanRecheckNextDay = 12,
    }
}
