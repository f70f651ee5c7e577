/*
 * HTML template element. Text, HtmlData and Url start as empty strings while TemplateID starts
 * null, and a getter-only override pins MsgType to HtmlTemplate.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.IM;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Business.Message.IM
{
    [JsonConverter(typeof(SkipConverter))]
    public class MsgHtmlTemplateModel : MsgBaseModel
    {
        public override IMMessageType MsgType => IMMessageType.HtmlTemplate;
        public string Text { set; get; } = string.Empty;
        public string HtmlData { set; get; } = string.Empty;
        public string Url { set; get; } = string.Empty;
        public string TemplateID { set; get; }
    }
}
