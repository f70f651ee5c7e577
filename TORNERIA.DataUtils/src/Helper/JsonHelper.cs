/*
 * Wraps Newtonsoft.Json with two cached settings objects that differ only in null handling.
 * Serialize and Deserialize pick one by ignoreNull, and both skip reference loops.
 */
using Newtonsoft.Json;

namespace TORNERIA.DataUtils.Helper
{
    /// <summary> JSON 序列化助手 (Newtonsoft, 属性名不变) </summary>
    public static class JsonHelper
    {
        /// <summary> 默认设置: 忽略空值 </summary>
        public static JsonSerializerSettings Settings { get; } = CreateSettings(true);

        private static readonly JsonSerializerSettings _KeepNullSettings = CreateSettings(false);

        /// <summary>
        /// Reference loops are skipped instead of throwing, so a back reference to a parent is
        /// simply left out.
        /// </summary>
        private static JsonSerializerSettings CreateSettings(bool ignoreNull)
        {
            return new JsonSerializerSettings
            {
                NullValueHandling = ignoreNull ? NullValueHandling.Ignore : NullValueHandling.Include,
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore
            };
        }

        /// <summary> 序列化 </summary>
        /// <param name="obj">对象</param>
        /// <param name="ignoreNull">是否忽略空值</param>
        public static string Serialize(object obj, bool ignoreNull = true)
        {
            // With ignoreNull true, A = 1 and B = null serializes as {"A":1}; with false, as
            // {"A":1,"B":null}.
            return JsonConvert.SerializeObject(obj, ignoreNull ? Settings : _KeepNullSettings);
        }

        /// <summary> 反序列化, 空串返回默认值 </summary>
        /// <param name="json">JSON</param>
        /// <param name="ignoreNull">是否忽略空值</param>
        public static T Deserialize<T>(string json, bool ignoreNull = true)
        {
            // Null, empty or whitespace text gives default(T), so an empty HTTP body yields null
            // for reference types.
            if (string.IsNullOrWhiteSpace(json))
            {
                return default;
            }

            // When reading, ignoring nulls means a JSON null leaves the property at its
            // initialized value.
            return JsonConvert.DeserializeObject<T>(json, ignoreNull ? Settings : _KeepNullSettings);
        }
    }
}
