namespace TORNERIA.EntityModel.Config
{
    /// <summary>
    /// 重复的模板实体类
    /// </summary>
    public class RepeatFormModel
    {
        /// <summary>
        /// 相同的模板ID
        /// </summary>
        public string FormID { get; set; }

        /// <summary>
        /// 初始的模板ID
        /// </summary>
        public string SourceFormID { get; set; }

        /// <summary>
        /// 重复的字段名称
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// 重复的字段值
        /// </summary>
        public string FieldValue { get; set; }

        /// <summary>
        /// 当前的模板名称
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 初始的字段名称
        /// </summary>
        public string SourceFieldName { get; set; }

        /// <summary>
        /// 初始的字段值
        /// </summary>
        public string SourceFieldValue { get; set; }

        /// <summary>
        /// 初始的模板名称
        /// </summary>
        public string FormConfigTitle { get; set; }
    }
}
