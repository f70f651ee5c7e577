/*
 * Json.NET converter that takes part in nothing. CanConvert, CanRead and CanWrite all return
 * false, so Json.NET never calls the throwing ReadJson and WriteJson. A converter named by a
 * JsonConverter attribute takes the place of the serializer's registered converters. With CanRead
 * and CanWrite false, Json.NET then falls back to default handling, so attaching this one keeps
 * the polymorphic converters away from that member or type.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TORNERIA.EntityModel.Business.Message.IM;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Business.Push;
using TORNERIA.EntityModel.Business.WorkFlow;
using TORNERIA.EntityModel.Config.Scan;
using TORNERIA.EntityModel.Desktop.Design;
using TORNERIA.EntityModel.Enums.Business;
using TORNERIA.EntityModel.Enums.IM;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.Enums.Push;
using TORNERIA.EntityModel.Enums.Scan;
using TORNERIA.EntityModel.Mobile.Design;
using System;

namespace TORNERIA.EntityModel.TypeConvert.Json
{
    public class SkipConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            // Returning false also keeps it inert if it is added to a serializer's Converters
            // list.
            return false;
        }

        public override bool CanRead
        {
            get
            {
                return false;
            }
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
            throw new NotImplementedException();
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotImplementedException();
        }
    }
}
