/*
 * Video element with URL, size and length in seconds, the same shape as the sound element. MsgType
 * always reads Video.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.IM;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Business.Message.IM
{
    [JsonConverter(typeof(SkipConverter))]
    public class MsgVideoModel : MsgBaseModel
    {
        public override IMMessageType MsgType => IMMessageType.Video;

        public string Url { set; get; }
        public long Size { set; get; }
        public int Second { set; get; }
    }
}
