namespace TORNERIA.EntityModel.Enums.Config
{
    public enum LinkType : short
    {
        /// <summary>
        /// Value 4 is unused; keep stored numbers fixed.
        /// </summary>
        NONE = 0,
        /// <summary>
        /// 查询
        /// </summary>
        Query = 1,

        /// <summary>
        /// 单据
        /// </summary>
        Document = 2,
        /// <summary>
        /// 单据表单
        /// </summary>
        Form = 3,
        /// <summary>
        /// URL
        /// </summary>
        Url=5,
        OnlineSigningPreview=6,
        OnlineSigning=7,
        IDVerification=8,
        OnlineRead = 9,
        WorkFlow = 10,
        /// <summary>
        /// 报表组
        /// </summary>
        ReportGroup = 11
    }
}
