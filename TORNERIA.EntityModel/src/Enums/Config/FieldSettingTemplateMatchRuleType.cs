namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// Equal is 0, so an unset rule needs an exact match.
    /// </summary>
    public enum FieldSettingTemplateMatchRuleType : short
    {
        /// <summary>
        /// 完全匹配
        /// </summary>
        Equal = 0,

        /// <summary>
        /// 包含
        /// </summary>
        Contains =1
    }
}
