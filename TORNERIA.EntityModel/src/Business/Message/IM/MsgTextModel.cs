/*
 * Plain text element. Text starts null, and MsgType always reads Text through the getter-only
 * override.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.IM;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Business.Message.IM
{
    [JsonConverter(typeof(SkipConverter))]
    public class MsgTextModel : MsgBaseModel
    {
        public override IMMessageType MsgType => IMMessageType.Text;
        public string Text { set; get; }
    }
}
