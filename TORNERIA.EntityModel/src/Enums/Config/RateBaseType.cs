namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// 汇率记录 适用日 取值方式(REF未使用)
    /// </summary>
    public enum RateBaseType : int
    {
        /// <summary>
        /// 税务日期
        /// </summary>
        TaxDate = 0,
        /// <summary>
        /// 过账日期
        /// </summary>
        DocDate = 1
    }
}
