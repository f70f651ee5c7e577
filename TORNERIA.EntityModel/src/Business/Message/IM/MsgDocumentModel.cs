/*
 * Document content element. The MsgType override has only a getter, so it always reads Document
 * even if the base setter is used.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.IM;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Business.Message.IM
{
    [JsonConverter(typeof(SkipConverter))]
    public class MsgDocumentModel : MsgBaseModel
    {
        public override IMMessageType MsgType => IMMessageType.Document;
        public string Title { set; get; } = string.Empty;
        public string Desc { set; get; } = string.Empty;
        public string FormID { set; get; }
        public string DocEntry { set; get; }

    }
}
