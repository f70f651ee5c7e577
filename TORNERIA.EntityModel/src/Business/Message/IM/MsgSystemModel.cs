/*
 * System message element whose Text holds JSON data and starts empty. The getter-only override
 * keeps MsgType at SysMsg.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.IM;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Business.Message.IM
{
    [JsonConverter(typeof(SkipConverter))]
    public class MsgSystemModel : MsgBaseModel
    {
        public override IMMessageType MsgType => IMMessageType.SysMsg;
        /// <summary>
        /// json数据
        /// </summary>
        public string Text { get; set; } = string.Empty;
    }
}
