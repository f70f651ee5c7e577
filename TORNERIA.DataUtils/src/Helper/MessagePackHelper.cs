/*
 * Serializes and deserializes MessagePack with the contractless resolver, so types need no
 * attributes.
 */
using MessagePack;
using MessagePack.Resolvers;

namespace TORNERIA.DataUtils.Helper
{
    /// <summary> MessagePack 序列化助手 (无契约, 按属性名) </summary>
    public static class MessagePackHelper
    {
        private static readonly MessagePackSerializerOptions _Options = ContractlessStandardResolver.Options;

        public static byte[] Serialize(object obj)
        {
            // Non-null objects use their runtime type, so members of a derived class are included;
            // null is written as nil.
            return obj == null ? MessagePackSerializer.Serialize(typeof(object), (object)null, _Options) : MessagePackSerializer.Serialize(obj.GetType(), obj, _Options);
        }

        public static T Deserialize<T>(byte[] data)
        {
            // Null or empty input returns default(T) instead of reaching the deserializer.
            if (data == null || data.Length == 0)
            {
                return default;
            }

            return MessagePackSerializer.Deserialize<T>(data, _Options);
        }
    }
}
