/*
 * Maps six-event records to table T_OASE, holding a finish date and a list of SixEventModel items.
 */
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.TypeConvert.Json;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.OA
{
    [JsonConverter(typeof(SkipConverter))]
    [TableInfo("T_OASE")]
    public class OASixEventModel : OABaseModel
    {
        private List<SixEventModel> listSixEvent = new List<SixEventModel>();

        public OASixEventModel()
        {
            OrderType = OAOrderType.SixEvent;
        }

        public DateTime FinishDate { get; set; }

        /// <summary>
        /// The list is kept as JSON in the SixEventsText column, so it is written and read with the
        /// row as a single value.
        /// </summary>
        [ColumnInfo(Name = "SixEventsText", JsonMap = true)]
        public List<SixEventModel> SixEvents { get; set; }
    }
}
