/*
 * Batch-print splitting modes; NotSplit is 0 and the default, and the two Split modes are 1 and 2.
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum BatchPrintModeType : int
    {
        NotSplit = 0,

        SplitOrderByTemp = 1,

        /// <summary>
        /// 按单据拆分,不管模板
        /// </summary>
        SplitOrderByOrder=2
    }
}
