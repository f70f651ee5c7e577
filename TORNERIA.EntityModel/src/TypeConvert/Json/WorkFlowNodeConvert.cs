/*
 * Deserializes approval workflow JSON declared as FlowBaseModel into a node class, chosen by the
 * integer NodeType field. ReadJson loads the root object or the current nested token, returns null
 * for a nested token with no values, and passes the rest to Convert. Unknown or missing node types
 * fall back to a plain FlowBaseModel rather than null. CanWrite is false, so Json.NET never calls
 * the throwing WriteJson.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TORNERIA.EntityModel.Business.WorkFlow;
using TORNERIA.EntityModel.Enums.Business;
using System;

namespace TORNERIA.EntityModel.TypeConvert.Json
{
    public class WorkFlowNodeConvert : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            // Only the exact base type qualifies; concrete node classes deserialize normally.
            if (objectType.Name != typeof(FlowBaseModel).Name) return false;
            return typeof(FlowBaseModel).IsAssignableFrom(objectType);
        }
        public override bool CanWrite
        {
            get
            {
                return false;
            }
        }

        public FlowBaseModel Convert(JToken item)
        {
            // A missing NodeType gives null, which GetValueOrDefault turns into 0 before parsing.
            int? NodeTypeInt = item["NodeType"]?.Value<int>();
            Enum.TryParse(NodeTypeInt.GetValueOrDefault().ToString(), out ApproveFlowNodeType nodeType);
            return nodeType switch
            {
                ApproveFlowNodeType.End => item.ToObject<FlowEndModel>(),
                ApproveFlowNodeType.IFElse => item.ToObject<FlowIFElseModel>(),
                ApproveFlowNodeType.Line => item.ToObject<FlowLineModel>(),
                ApproveFlowNodeType.Stage => item.ToObject<FlowStageModel>(),
                ApproveFlowNodeType.Start => item.ToObject<FlowStartModel>(),
                _ => item.ToObject<FlowBaseModel>()
            };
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
            if (!item.HasValues) return null;
            // Nested null and empty objects yield null; everything else becomes at least a
            // FlowBaseModel.
            return Convert(item);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotImplementedException();
        }
    }
}
