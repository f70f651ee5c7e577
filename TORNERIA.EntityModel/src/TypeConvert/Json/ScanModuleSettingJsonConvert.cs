/*
 * Deserializes scan-module settings declared as the IScanModuleSetting interface into a concrete
 * settings model, chosen by the integer SystemModuleType field. ReadJson loads the root object or
 * the current nested token, returns null for a nested token with no values, and passes the rest to
 * Convert. Convert is static, so other code can turn a JToken into settings without a converter
 * instance. The barcode-validation module, the put-out-stock-location module and unknown numbers
 * all yield null, so callers must expect no settings object for them. Writing is disabled.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TORNERIA.EntityModel.Config.Scan;
using TORNERIA.EntityModel.Enums.Scan;
using System;

namespace TORNERIA.EntityModel.TypeConvert.Json
{
    public class ScanModuleSettingJsonConvert : JsonConverter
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
            // The name check limits this to the interface itself, leaving concrete settings
            // classes to default deserialization.
            if (objectType.Name != typeof(IScanModuleSetting).Name) return false;
            return typeof(IScanModuleSetting).IsAssignableFrom(objectType);
        }
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // An empty reader path marks the top of the document, where JObject.Load needs an
            // object.
            if (string.IsNullOrWhiteSpace(reader.Path))
            {
                JObject jo = JObject.Load(reader);
                return Convert(jo.Root);
            }
            var item = JToken.Load(reader);
            // Nested null and empty objects produce null, not an empty settings model.
            if (!item.HasValues) return null;
            return Convert(item);
        }
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
        }
        public static IScanModuleSetting Convert(JToken item)
        {
            // A missing SystemModuleType counts as 0.
            var SystemModuleTypeValue = item["SystemModuleType"]?.Value<int>() ?? 0;
            // Any numeric text parses, so unknown numbers reach the default arm.
            Enum.TryParse(SystemModuleTypeValue.ToString(), out ScanSystemModuleType ScanSystemModuleType);
            return ScanSystemModuleType switch
            {
                ScanSystemModuleType.SplitLableModule => item.ToObject<ScanSplitLableSettingModel>(),
                ScanSystemModuleType.ScanQueryModule => item.ToObject<ScanQuerySettingModel>(),
                ScanSystemModuleType.BarCodeValidModule => null,
                ScanSystemModuleType.PutOutStockLocModule => null,
                ScanSystemModuleType.PutInStockLocModule => item.ToObject<ScanPutInStockLocSettingModel>(),
                ScanSystemModuleType.MoveStockLocModule => item.ToObject<ScanMoveStockLocSettingModel>(),
                ScanSystemModuleType.UpOnTheShelvesModule => item.ToObject<ScanUpOnTheShelvesSettingModel>(),
                ScanSystemModuleType.BarCodePictureModule => item.ToObject<ScanBarCodePictureSettingModel>(),
                ScanSystemModuleType.PutExpreessNumModule => item.ToObject<ScanPutExpreessNumSettingModel>(),
                ScanSystemModuleType.PickReCheckModule => item.ToObject<ScanPickReCheckSettingModel>(),
                ScanSystemModuleType.PackageReCheckModule => item.ToObject<ScanPackageReCheckSettingModel>(),
                ScanSystemModuleType.TakePicturesUploadModule => item.ToObject<ScanTakePicturesUploadSettingModel>(),
                ScanSystemModuleType.PrintCustomerLabelModule => item.ToObject<ScanPrintCustomerLabelSettingModel>(),
                _ => null,
            };
        }

    }
}
