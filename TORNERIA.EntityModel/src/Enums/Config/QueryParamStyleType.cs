/*
 * Query parameter styles take the values 0, 2 and 3; no member has value 1.
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum QueryParamStyleType :short
    {
        Value = 0,

        TableVariable =2,

        Replace = 3
    }
}
