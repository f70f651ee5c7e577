namespace TORNERIA.EntityModel.Enums.Business
{
    /// <summary>
    /// Per the comment, values 3 and 4 are not used in normal operation.
    /// </summary>
    public enum BatchSerialOptType
    {
        None = 0,
        /// <summary>
        /// 本张单据新创建
        /// </summary>
        Create = 1,
        /// <summary>
        /// 直接选择已创建的，可能是之前创建的也可能是本张单据关联生成的
        /// </summary>
        Select = 2,
        /// <summary>
        /// 正常使用的时候不会等于这两个值
        /// </summary>
        ReturnOut = 3,
        /// <summary>
        /// ReturnIn pairs with ReturnOut.
        /// </summary>
        ReturnIn = 4
    }
}
