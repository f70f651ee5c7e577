namespace TORNERIA.EntityModel.Enums.Business
{
    /// <summary>
    /// There is no 0, so a default value matches no member.
    /// </summary>
    public enum VatGroupCategroryType
    {
        /// <summary>
        /// 进项
        /// </summary>
        InputTax = 1,
        /// <summary>
        /// 销项
        /// </summary>
        OutputTax = 2,
    }
}
