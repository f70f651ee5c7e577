/*
 * One query entry in the scan configuration: ID, display name, report ID, query ID and sort
 * number, serialized through SkipConverter.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Config.Scan
{
    [JsonConverter(typeof(SkipConverter))]
    public class ScanQueryItemModel
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string ReportID { get; set; }
        public string QueryID { get; set; }
        public int SortID { get; set; }
    }
}
