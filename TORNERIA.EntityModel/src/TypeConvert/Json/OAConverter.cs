/*
 * Deserializes OA document JSON declared as OABaseModel into the subclass named by the integer
 * OrderType field. ReadJson reads either the root object or the current nested token, returns null
 * for a nested token with no values, and passes the rest to Convert. Convert turns the number into
 * an OAOrderType and calls ToObject for the matching model, giving null for unmapped values.
 * Writing is disabled, so output uses default serialization.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TORNERIA.EntityModel.Business.OA;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.OA;
using System;

namespace TORNERIA.EntityModel.TypeConvert.Json
{
    public class OAConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            // Only the base type itself qualifies, so concrete OA models that are deserialized
            // through ToObject do not enter this converter again.
            if (objectType.Name != typeof(OABaseModel).Name) return false;
            return typeof(OABaseModel).IsAssignableFrom(objectType);
        }
        public override bool CanWrite
        {
            get
            {
                return false;
            }
        }
        public OABaseModel Convert(JToken item)
        {
            // OrderType has to exist and be an integer; a PrivateVisitorReport order becomes
            // OAVisitorReportModel and a SignIn becomes OAOutSigninModel, names that do not mirror
            // each other.
            var ordertypeValue = item["OrderType"].Value<int>();
            if (Enum.TryParse(ordertypeValue.ToString(), out OAOrderType ordertype))
            {
                return ordertype switch
                {
                    OAOrderType.Approve => item.ToObject<OAApproveModel>(),
                    OAOrderType.BBS => item.ToObject<OABBSModel>(),
                    OAOrderType.Broadcast => item.ToObject<OABroadcastModel>(),
                    OAOrderType.Extend => item.ToObject<OAExtendModel>(),
                    OAOrderType.Journal => item.ToObject<OAJournalModel>(),
                    OAOrderType.PrivateVisitorReport => item.ToObject<OAVisitorReportModel>(),
                    OAOrderType.Schedule => item.ToObject<OAScheduleModel>(),
                    OAOrderType.ScoreExtend => item.ToObject<OAScoreExtendModel>(),
                    OAOrderType.Share => item.ToObject<OAShareModel>(),
                    OAOrderType.SignIn => item.ToObject<OAOutSigninModel>(),
                    OAOrderType.SixEvent => item.ToObject<OASixEventModel>(),
                    OAOrderType.Task => item.ToObject<OATaskModel>(),
                    OAOrderType.Todo => item.ToObject<OATodoModel>(),
                    _ => null
                };
            }
            // Returned when the OrderType text fails to parse as an OAOrderType.
            return null;
        }
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            //是否是从root对象读取实例
            if (string.IsNullOrWhiteSpace(reader.Path))
            {
                JObject jo = JObject.Load(reader);
                return Convert(jo.Root);
            }
            //如果不是获取节点中的type 通过工厂获取type 并创建实例
            var item = JToken.Load(reader);
            // A nested token with no child values, such as null or an empty object, becomes null.
            if (!item.HasValues) return null;
            return Convert(item);
        }
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
        }
    }
}
