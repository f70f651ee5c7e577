namespace TORNERIA.EntityModel.Business.Mail.Req
{
    /// <summary>
    /// Whether to split before or after the marker.
    /// </summary>
    public enum SplitDirectType
    {
        Before = 0,
        After = 1,
        /// <summary>
        /// 正序往后取 (同 After)
        /// </summary>
        Down = After
    }
}
