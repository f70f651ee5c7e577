/*
 * Link element with a title, description and URL, all starting null. A getter-only override fixes
 * MsgType to URL.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.IM;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Business.Message.IM
{
    [JsonConverter(typeof(SkipConverter))]
    public class MsgUrlLinkModel : MsgBaseModel
    {
        public override IMMessageType MsgType => IMMessageType.URL;
        public string Title { set; get; }
        public string Desc { set; get; }
        public string Url { set; get; }
    }
}
