/*
 * Extends the query class name and icon save request with the parent class ID.
 */
namespace TORNERIA.EntityModel.Config.Query.Req
{
    public class QueryClassSaveReqModel:QueryClassNameSaveReqModel
    {
        /// <summary>
        /// 父类ID
        /// </summary>
        public int ParentID { get; set; }
    }
}
