/*
 * Writes bool values as the numbers 1 and 0 for Newtonsoft.Json. It reads back a JSON boolean
 * as-is and any other token as true only when its text is "1". A null token reads as false.
 */
using Newtonsoft.Json;
using System;

namespace TORNERIA.DataUtils.Converter
{
    /// <summary>
    /// bool与int互转
    /// </summary>
    public class BoolConverter : JsonConverter
    {
        //序列化时将bool转换成int
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) => writer.WriteValue((bool)value ? 1 : 0);

        //反序列化时将int转换成bool
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer) => reader.Value == null ? false : reader.TokenType == JsonToken.Boolean ? (bool)reader.Value : reader.Value.ToString() == "1";

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(Boolean);
        }
    }
}
