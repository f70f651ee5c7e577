/*
 * Kind of menu node, from Floder (0, the default) through ReportGroup (5), stored as short.
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum MenuType :short
    {
        Floder = 0,

        Form=1,

        CustomForm =2,

        CustomReport = 3,
        
        CustomTable = 4,

        ReportGroup = 5
    }
}
