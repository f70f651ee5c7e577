namespace TORNERIA.EntityModel.Business.Foctoring
{
    /// <summary>
    /// Industry lookup per solution; the key is IndustryID alone, so IDs never repeat across
    /// solutions.
    /// </summary>
    [TableInfo("T_EIBD")]
    public class FoctoringIndustryModel
    {
        /// <summary>
        /// ID
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int IndustryID { get; set; }

        /// <summary>
        /// 方案ID
        /// </summary> 
        public int SolutionID { get; set; }

        /// <summary>
        /// 行业名称
        /// </summary>
        public string IndustryName { get; set; }
    }
}
