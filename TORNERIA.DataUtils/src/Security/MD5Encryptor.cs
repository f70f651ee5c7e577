/*
 * Hashes either a string's UTF-8 bytes or a stream's remaining bytes with MD5 and returns the
 * digest as hex text.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace TORNERIA.DataUtils.Security
{
    /// <summary> MD5 摘要 (小写十六进制) </summary>
    public static class MD5Encryptor
    {
        /// <summary> 字符串 (UTF8) 的 MD5 </summary>
        public static string Md5Encryption(string text)
        {
            using (var md5 = MD5.Create())
            {
                // A null string is hashed as empty text.
                return ToHex(md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? "")));
            }
        }

        /// <summary> 流的 MD5, 从当前位置读到末尾 </summary>
        public static string Md5Encryption(Stream stream)
        {
            using (var md5 = MD5.Create())
            {
                // The stream is left open and positioned at its end after hashing.
                return ToHex(md5.ComputeHash(stream));
            }
        }

        private static string ToHex(byte[] hash)
        {
            var sb = new StringBuilder(hash.Length * 2);
            foreach (var b in hash)
            {
                // Each byte gives two digits, so a 16-byte MD5 hash becomes 32 characters.
                sb.Append(b.ToString("x2"));
            }

            return sb.ToString();
        }
    }
}
