namespace TORNERIA.EntityModel.Config
{
    /// <summary>
    /// Short form of a duplicate-template record, pairing the duplicate FormID and Title with the
    /// source template's SourceID and SourceTitle.
    /// </summary>
    public class RepeatFormShortModel
    {
        /// <summary>
        /// 重复的模板ID
        /// </summary>
        public string FormID { get; set; }

        /// <summary>
        /// 重复的模板名称
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 重复的备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 原始模板ID
        /// </summary>
        public string SourceID { get; set; }

        /// <summary>
        /// 原始模板名称
        /// </summary>
        public string SourceTitle { get; set; }
    }
}
