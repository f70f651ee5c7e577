/*
 * Image element giving width, height, URL and size. Unlike the file element, its Url starts null,
 * and MsgType always reads Image.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.IM;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Business.Message.IM
{
    [JsonConverter(typeof(SkipConverter))]
    public class MsgImageModel : MsgBaseModel
    {
        public override IMMessageType MsgType => IMMessageType.Image;
        public int Width { set; get; }
        public int Height { set; get; }
        public string Url { set; get; }
        public long Size { set; get; }
    }
}
