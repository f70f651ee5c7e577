namespace TORNERIA.EntityModel.Enums.Business.MasterData
{
    /// <summary>
    /// Stored as a short. Woman is 0.
    /// </summary>
    public enum SexType : short
    {
        /// <summary>
        /// 女
        /// </summary>
        Woman=0,
        /// <summary>
        /// 男
        /// </summary>
        Man =1
    }
}
