/*
 * Request for saving a query class's name and icon URL; QueryClassSaveReqModel extends it.
 */
namespace TORNERIA.EntityModel.Config.Query.Req
{
    public class QueryClassNameSaveReqModel
    {
        public int ClassID { get; set; }
        /// <summary>
        /// 类名称
        /// </summary>
        public string ClassName { get; set; }
        /// <summary>
        /// 图标URL
        /// </summary>
        public string IconUrl { get; set; }
    }
}
