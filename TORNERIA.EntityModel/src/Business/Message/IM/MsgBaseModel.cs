/*
 * Abstract base for IM content elements; JSON reading and writing of this type go through
 * IMMessageConverter.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.IM;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Business.Message.IM
{
    [JsonConverter(typeof(IMMessageConverter))]
    public abstract class MsgBaseModel
    {
        public virtual IMMessageType MsgType { get; set; }
    }
}
