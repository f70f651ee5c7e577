/*
 * Count for one work type, with CompanyID kept out of JSON output.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.OA;

namespace TORNERIA.EntityModel.Business.OA.Look
{
    public class LookMyWorkCountItemModel
    {
        [JsonIgnore]
        public int CompanyID { get; set; }
        public MyWorkType WorkType { get; set; }
        public int Count { get; set; }
    }
}
