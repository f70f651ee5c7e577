/*
 * Drop-down items come from a query (0, the default) or an API (1).
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum DropDownSourceType : int
    {
        /// <summary>
        /// 查询
        /// </summary>
        Query = 0,

        API = 1
    }
}
