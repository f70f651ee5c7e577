/*
 * One calendar schedule item: time range, full-day flag, document, content, color code, owner and
 * a MyConcern flag.
 */
using Newtonsoft.Json;
using System;

namespace TORNERIA.EntityModel.Business.OA.Look.V2
{
    public class LookListSchduleItemModel
    {
        public string OSID { get; set; }
        public bool FullDay { get; set; }
        public DateTimeOffset StartDate { get; set; }

        public DateTimeOffset EndDate { get; set; }
        public long DocEntry { get; set; }
        public string Content { get; set; }

        public string ColorCode { get; set; }
        public int UserSign { get; set; }
        public string UserName { get; set; }
        public bool MyConcern { get; set; }
        /// <summary>
        /// DayCount is left out of JSON, so clients never receive it.
        /// </summary>
        [JsonIgnore]
        public int DayCount { get; set; }
    }

}
