/*
 * Read-only Json.NET converter that turns a JSON array into a List of DesktopContainerModel by
 * handing each child token to DesktopControlConvert.Convert. CanWrite is false, so serialization
 * uses the default path and the empty WriteJson is never reached.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TORNERIA.EntityModel.Desktop.Design;
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.TypeConvert.Json
{
    public class DesktopControlsConverter : JsonConverter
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
            // Matches any type that can be assigned to IEnumerable<DesktopContainerModel>, so a
            // property of that interface type also receives the List built below.
            return typeof(IEnumerable<DesktopContainerModel>).IsAssignableFrom(objectType);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var array = JToken.Load(reader);
            List<DesktopContainerModel> result = new();

            // Conversion of each element, including any choice of subtype, happens in
            // DesktopControlConvert.Convert; the items keep their order in the JSON.
            foreach (JToken item in array.Children())
            {
                result.Add(DesktopControlConvert.Convert(item));
            }
            return result;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
        }
    }
}
