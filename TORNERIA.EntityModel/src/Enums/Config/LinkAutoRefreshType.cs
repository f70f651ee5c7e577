/*
 * Automatic link refresh: None (0, the default), after a successful save (1) or after closing (2).
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public   enum LinkAutoRefreshType :int
    {
       
        None = 0,

        AfterSaveSuccess =1,

        AfterClose=2
    }
}
