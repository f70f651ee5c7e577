/*
 * Deserializes push-notification JSON declared as PushModel into the subclass named by the integer
 * PushType field. ReadJson loads either the root object or the current nested token, returns null
 * for a nested token with no values, and passes the rest to Convert. Unlike the other converters
 * here, Convert has a catch-all: NONE and any unlisted number both produce IMPushModel. Writing is
 * disabled, so output uses default serialization.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TORNERIA.EntityModel.Business.Message.IM;
using TORNERIA.EntityModel.Business.Message.Queue;
using TORNERIA.EntityModel.Business.Push;
using TORNERIA.EntityModel.Enums.Push;
using System;

namespace TORNERIA.EntityModel.TypeConvert.Json
{
    public class PushModelConvert : JsonConverter
    {
        public override bool CanWrite
        {
            get
            {
                return false;
            }
        }

        public override bool CanConvert(Type objectType)
        {
            // Limited to the exact base type, so the concrete push models built with ToObject are
            // not sent back through this converter.
            if (objectType.Name != typeof(PushModel).Name) return false;
            return typeof(PushModel).IsAssignableFrom(objectType);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            //是否是从root对象读取实例
            if (string.IsNullOrWhiteSpace(reader.Path))
            {
                JObject jo = JObject.Load(reader);
                // At the root, the loaded object is itself the Root passed on.
                return Convert(jo.Root);
            }
            //如果不是获取节点中的type 通过工厂获取type 并创建实例
            var item = JToken.Load(reader);
            if (!item.HasValues) return null;
            return Convert(item);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
        }
        public PushModel Convert(JToken item)
        {
            // PushType must exist and be numeric; there is no fallback for a missing field.
            var pushTypeValue = item["PushType"].Value<int>();
            if (Enum.TryParse(pushTypeValue.ToString(), out TORNERIA.EntityModel.Enums.Push.PushType pushType))
            {
                // A number with no named member still parses, and it lands on the catch-all that
                // yields IMPushModel.
                return pushType switch
                {
                    PushType.OA => item.ToObject<OAPushModel>(),
                    PushType.Document => item.ToObject<DocumentPushModel>(),
                    PushType.ICRFQ => item.ToObject<ICRFQPushModel>(),
                    PushType.Report => item.ToObject<ReportPushModel>(),
                    PushType.Comment => item.ToObject<CommentPushModel>(),
                    PushType.Alarm => item.ToObject<AlarmPushModel>(),
                    PushType.TimeRemind => item.ToObject<TimeRemindPushModel>(),
                    PushType.InvoiceCheck => item.ToObject<InvoiceCheckPushModel>(),
                    PushType.MsgGroupDel => item.ToObject<MsgGroupDelPushModel>(),
                    PushType.MsgItemDel => item.ToObject<MsgItemDelPushModel>(),
                    PushType.MsgOnlyPush => item.ToObject<MsgOnlyPushModel>(),
                    PushType.NONE => item.ToObject<IMPushModel>(),
                    _ => item.ToObject<IMPushModel>(),
                };
            }
            else
            {
                // Reached only if the PushType text fails to parse.
                return null;
            }
        }
    }
}
