/*
 * Response describing a query class: its ID, parent ID, user sign, name and image index.
 */
namespace TORNERIA.EntityModel.Config.Query.Resp
{
    public class QueryClassRespModel
    {
        public int ClassID { get; set; }
        public int ParentID { get; set; }
        public int UserSign { get; set; }
        public string ClassName { get; set; }
        public long ImageIndex { get; set; }
    }
}
