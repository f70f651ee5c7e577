namespace TORNERIA.EntityModel.Enums.Business.Production
{
    /// <summary>
    /// Stored as a short. CheckAll is 0.
    /// </summary>
    public enum QualityCheckMethodType : short
    {
        /// <summary>
        /// 全检
        /// </summary>
        CheckAll =0,
        /// <summary>
        /// 抽检
        /// </summary>
        Sampling = 1,
        /// <summary>
        /// 免检
        /// </summary>
        Exempt =1,
       
    }
}
