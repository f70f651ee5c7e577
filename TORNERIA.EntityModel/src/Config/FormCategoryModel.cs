namespace TORNERIA.EntityModel.Config
{
    public class FormCategoryModel
    {
        /// <summary>
        /// Formats the category as its ID, " -- " and Desc, so 3 and "Sales" give "3 -- Sales".
        /// </summary>
        public override string? ToString()
        {
            return string.Format("{0} -- {1}", ClassID, Desc);
        }
        public int ClassID { get; set; }
        public string Desc { get; set; }
        public bool HashChild { get; set; }
        public bool SBOUse { get; set; }
        public bool SelfUse { get; set; }
    }
}
