/*
 * API data sources; SearchCompany (1) is the only member besides the NONE default.
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum DataSourceApiType
    {
        NONE = 0,
        SearchCompany =1
    }
}
