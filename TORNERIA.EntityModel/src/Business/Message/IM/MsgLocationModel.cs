/*
 * Location element with a title, a description and decimal latitude and longitude. Decimal keeps
 * the coordinates exactly as given, and MsgType always reads Location.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.IM;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Business.Message.IM
{
    [JsonConverter(typeof(SkipConverter))]
    public class MsgLocationModel : MsgBaseModel
    {
        public override IMMessageType MsgType => IMMessageType.Location;
        public string Title { set; get; }
        public string Desc { set; get; }
        public decimal Latitude { set; get; }
        public decimal Longitude { set; get; }
    }
}
