namespace TORNERIA.EntityModel.Enums.Config
{
    public enum LeftNavigationType:int
    {
      
        /// <summary>
        /// NONE is 0 for no left navigation; other values pick how entries are grouped.
        /// </summary>
        NONE = 0,
        /// <summary>
        /// 以单据类型区分
        /// </summary>

        Form = 1,
        /// <summary>
        /// 以查询报表区分
        /// </summary>
        Query =2,
        /// <summary>
        /// 以查询条件区分
        /// </summary>
        Condition = 3
    }
}
