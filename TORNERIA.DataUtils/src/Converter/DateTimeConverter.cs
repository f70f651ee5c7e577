/*
 * Json.NET converter for DateTime that reads a blank or whitespace-only string token as the
 * existing value, passes any other token value through unchanged, and writes values as given.
 */
using Newtonsoft.Json;

namespace TORNERIA.DataUtils.Converter
{
	public class DateTimeConverter : JsonConverter
	{
		public override bool CanConvert(System.Type objectType)
		{
			return (objectType == typeof(System.DateTime));
		}

		public override object ReadJson(JsonReader reader, System.Type objectType, 
		                                object existingValue, JsonSerializer serializer)
		{
            if (reader.Value != null && string.IsNullOrWhiteSpace(reader.Value.ToString()))
                return existingValue;
			return reader.Value;
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			writer.WriteValue(value);
		}
	}
}
