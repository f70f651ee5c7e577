/*
 * Paging modes stored as short; NONE (0) is the default, followed by automatic, index and manual
 * paging.
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum PagingModeType : short
    {
        NONE = 0,

        AutoPaging = 1,

        IndexPaging =2,

        ManualPaging = 3

    }
}
