namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// None is 0; Master and Detail are the header and line tables of a document.
    /// </summary>
    public enum DocumentTableType : int
    {
        /// <summary>
        /// 空
        /// </summary>
        None = 0,

        /// <summary>
        /// 主单
        /// </summary>
        Master=1,

        /// <summary>
        /// 明细
        /// </summary>
        Detail=2,
        /// <summary>
        /// 自由行
        /// </summary>
        Freight = 3
    }
}
