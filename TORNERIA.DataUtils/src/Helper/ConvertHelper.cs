/*
 * Converts database and text values to a target type. It first tries a direct cast, then string
 * parsing through a TypeDescriptor converter, enum conversion, and finally Convert.ChangeType.
 * null, DBNull and blank strings all give default(T).
 */
using System;
using System.ComponentModel;
using System.Text;

namespace TORNERIA.DataUtils.Helper
{
    /// <summary> 类型转换助手 </summary>
    public static class ConvertHelper
    {
        /// <summary> 转换类型, null/DBNull/空串返回默认值 </summary>
        public static T ConvertType<T>(this object value)
        {
            if (value == null || value is DBNull)
            {
                return default;
            }

            if (value is T tValue)
            {
                return tValue;
            }

            // Nullable targets convert via their underlying type: " 42 " to int? is trimmed and
            // parsed as int 42.
            var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (value is string str)
            {
                if (string.IsNullOrWhiteSpace(str))
                {
                    return default;
                }

                return (T)TypeDescriptor.GetConverter(type).ConvertFromString(str.Trim());
            }

            // A number becomes the enum value with that underlying number, e.g. 2 gives the value
            // 2 even if no member is defined for it.
            if (type.IsEnum)
            {
                return (T)Enum.ToObject(type, value);
            }

            // Throws when no conversion exists, for example for an object that is not
            // IConvertible.
            return (T)Convert.ChangeType(value, type);
        }

        /// <summary> 字节转字符串 (UTF8) </summary>
        public static string ByteToString(byte[] data)
        {
            return data == null ? null : Encoding.UTF8.GetString(data);
        }
    }
}
