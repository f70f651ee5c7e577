/*
 * Voice clip element with URL, size and length in seconds. MsgType reads Sound no matter what is
 * assigned.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.IM;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Business.Message.IM
{
    [JsonConverter(typeof(SkipConverter))]
    public class MsgSoundModel : MsgBaseModel
    {
        public override IMMessageType MsgType => IMMessageType.Sound;
        public string Url { set; get; }
        public long Size { set; get; }
        public int Second { set; get; }
    }
}
