/*
 * File attachment element with URL, size, name and extension. The strings start empty rather than
 * null, and MsgType always reads File whatever is assigned.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.IM;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Business.Message.IM
{
    [JsonConverter(typeof(SkipConverter))]
    public class MsgFileModel : MsgBaseModel
    {
        public override IMMessageType MsgType => IMMessageType.File;
        public string Url { set; get; } = string.Empty;
        public long Size { set; get; }

        public string FileName { set; get; } = string.Empty;
        public string ExtName { set; get; } = string.Empty;
    }
}
