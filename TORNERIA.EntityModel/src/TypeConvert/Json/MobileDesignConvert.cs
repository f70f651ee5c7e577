/*
 * Deserializes mobile design layout JSON declared as Container into a concrete band class, chosen
 * by the integer BandType field. ReadJson loads either the root object or the current nested
 * token, returns null for nested tokens with no values, and hands the rest to Convert. CanWrite is
 * false, so Json.NET never calls the throwing WriteJson.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TORNERIA.EntityModel.Mobile.Design;
using System;

namespace TORNERIA.EntityModel.TypeConvert.Json
{
    public class MobileDesignConvert : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            // Matching on the exact type name keeps subclasses out, so only properties declared as
            // Container go through this converter.
            if (objectType.Name != typeof(Container).Name) return false;
            return typeof(Container).IsAssignableFrom(objectType);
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
                JObject jo = JObject.Load(reader);
                // At the root, the loaded object is its own Root, so the whole document becomes
                // one band.
                return Convert(jo.Root);
            }
            //如果不是获取节点中的type 通过工厂获取type 并创建实例
            var item = JToken.Load(reader);
            // Nested null, an empty object or an empty array yields null instead of a band.
            if (!item.HasValues) return null;
            return Convert(item);
        }
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotImplementedException();
        }
        public Container Convert(JToken item)
        {
            // BandType has to be present and numeric; no default is supplied here.
            var BandTypeValue = item["BandType"].Value<int>();
            // Any integer parses, so a value with no listed band falls through to the plain
            // Container arm.
            Enum.TryParse(BandTypeValue.ToString(), out BandType bandType);
            return bandType switch
            {
                BandType.ListBand => item.ToObject<ListBand>(),
                BandType.ColumnBand => item.ToObject<ColumnBand>(),
                BandType.RowBand => item.ToObject<RowBand>(),
                BandType.DetailTableBand => item.ToObject<DetailTableBand>(),
                BandType.DetailTableRowBand => item.ToObject<DetailTableRowBand>(),
                BandType.ImageBand => item.ToObject<ImageBand>(),
                BandType.QueryBand => item.ToObject<QueryBand>(),
                BandType.GroupBand => item.ToObject<GroupBand>(),
                BandType.OtherFieldBand => item.ToObject<OtherFieldBand>(),
                BandType.TableControlBand => item.ToObject<TableControlBand>(),
                BandType.TablePageBand => item.ToObject<TablePageBand>(),
                BandType.DetailTableRowFieldBand => item.ToObject<DetailTableRowFieldBand>(),
                BandType.MasterDetailRowFieldBand => item.ToObject<MasterDetailRowFieldBand>(),
                _ => item.ToObject<Container>()//行里面的布局没有Band概念
            };
        }
    }
}
