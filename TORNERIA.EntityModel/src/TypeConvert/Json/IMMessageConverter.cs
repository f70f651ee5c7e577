/*
 * Deserializes instant-message JSON typed as MsgBaseModel into the matching subclass, chosen by
 * the integer MsgType field. ReadJson loads the current token and hands it to Convert, which maps
 * the number onto IMMessageType and calls ToObject for the chosen class. Writing is turned off, so
 * serialization uses default handling.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TORNERIA.EntityModel.Business.Message.IM;
using TORNERIA.EntityModel.Enums.IM;
using System;

namespace TORNERIA.EntityModel.TypeConvert.Json
{
    public class IMMessageConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            // Accepts only the declared base type, not its subclasses. If this converter sits in
            // the settings that ToObject uses, the calls for concrete classes are then not routed
            // back here.
            if (objectType.Name != typeof(MsgBaseModel).Name) return false;
            return typeof(MsgBaseModel).IsAssignableFrom(objectType);
        }
        public override bool CanWrite
        {
            get
            {
                return false;
            }
        }
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            //是否是从root对象读取实例
            if (string.IsNullOrWhiteSpace(reader.Path))
            {
                // An empty path means the reader is at the top of the document. JObject.Load needs
                // an object there, and its Root is the object itself.
                JObject jo = JObject.Load(reader);
                return Convert(jo.Root);
            }
            //如果不是获取节点中的type 通过工厂获取type 并创建实例
            var item = JToken.Load(reader);
            // Nested null, an empty object and primitive values all have no child values and
            // deserialize to null.
            if (!item.HasValues) return null;
            return Convert(item);
        }
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
        }
        public MsgBaseModel Convert(JToken item)
        {
            // A missing MsgType is read as 0.
            var MsgTypeValue = item["MsgType"]?.Value<int>() ?? 0;
            // Enum.TryParse accepts any numeric string, even one with no named member, so unknown
            // numbers reach the default arm and yield null rather than throwing.
            Enum.TryParse(MsgTypeValue.ToString(), out IMMessageType messageType);
            return messageType switch
            {
                IMMessageType.Document => item.ToObject<MsgDocumentModel>(),
                IMMessageType.File => item.ToObject<MsgFileModel>(),
                IMMessageType.HtmlTemplate => item.ToObject<MsgHtmlTemplateModel>(),
                IMMessageType.Image => item.ToObject<MsgImageModel>(),
                IMMessageType.Location => item.ToObject<MsgLocationModel>(),
                IMMessageType.Report => item.ToObject<MsgReportModel>(),
                IMMessageType.Sound => item.ToObject<MsgSoundModel>(),
                IMMessageType.SysMsg => item.ToObject<MsgSystemModel>(),
                IMMessageType.Text => item.ToObject<MsgTextModel>(),
                IMMessageType.URL => item.ToObject<MsgUrlLinkModel>(),
                IMMessageType.Video => item.ToObject<MsgVideoModel>(),
                _ => null,
            };
        }
    }
}
