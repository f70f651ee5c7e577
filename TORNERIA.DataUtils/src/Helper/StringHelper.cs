using System;
using System.Text;

namespace TORNERIA.DataUtils.Helper
{
    /// <summary> 字符串助手 </summary>
    public static class StringHelper
    {
        /// <summary> URL 编码 </summary>
        public static string UrlEncode(string str)
        {
            return string.IsNullOrEmpty(str) ? str : Uri.EscapeDataString(str);
        }

        /// <summary> UTF8 文本转 Base64 </summary>
        public static string EncodeBase64(this string str)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(str ?? ""));
        }
    }
}
