/*
 * Encrypts and decrypts text with AES in CBC mode and carries the cipher text as Base64. Objects
 * other than strings go through JSON before encryption, and typed decryption goes back through
 * JSON. Create builds each Aes instance from the key and IV strings. Both directions must use the
 * same pair, which defaults to DefaultKey and DefaultIV.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using TORNERIA.DataUtils.Helper;

namespace TORNERIA.DataUtils.Security
{
    /// <summary> AES 加解密 (CBC, PKCS7, Base64 文本) </summary>
    public static class AESEncryptor
    {
        /// <summary> 默认密钥: 公司二维码, 扫码端 (MessageHomePageViewModel) 用同一密钥解密 </summary>
        private const string DefaultKey = "<QR_CODE_AES_KEY>";
        private const string DefaultIV = "0001020304050607";

        /// <summary> 加密: 字符串原样加密, 其他对象先转 JSON </summary>
        public static string PlatformEncrypt(object data, string key = DefaultKey, string iv = DefaultIV)
        {
            if (data == null)
            {
                return null;
            }

            // A string is encrypted as it is, not JSON-quoted, so PlatformDecrypt returns it
            // unchanged.
            var text = data as string ?? JsonHelper.Serialize(data);
            using (var aes = Create(key, iv))
            using (var encryptor = aes.CreateEncryptor())
            {
                var plain = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        /// <summary> 解密为字符串 </summary>
        public static string PlatformDecrypt(string cipherText, string key = DefaultKey, string iv = DefaultIV)
        {
            if (string.IsNullOrEmpty(cipherText))
            {
                // Null or empty input is returned as it is, without decrypting.
                return cipherText;
            }

            using (var aes = Create(key, iv))
            using (var decryptor = aes.CreateDecryptor())
            {
                // Text that is not Base64 throws FormatException here.
                var cipher = Convert.FromBase64String(cipherText);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        /// <summary> 解密 JSON 为对象 </summary>
        public static T PlatformDecrypt<T>(string cipherText, string key = DefaultKey, string iv = DefaultIV)
        {
            return JsonHelper.Deserialize<T>(PlatformDecrypt(cipherText, key, iv));
        }

        /// <summary> 密钥为 16/24/32 字节时原样使用, 否则补零或截断到 32 字节; IV 补零或截断到 16 字节 </summary>
        private static Aes Create(string key, string iv)
        {
            var keyBytes = Encoding.UTF8.GetBytes(key ?? "");
            // Example: a 20-byte key is zero-padded to 32 bytes, giving AES-256 rather than 24
            // bytes; a 40-byte key keeps only its first 32 bytes.
            if (keyBytes.Length != 16 && keyBytes.Length != 24 && keyBytes.Length != 32)
            {
                Array.Resize(ref keyBytes, 32);
            }

            var ivBytes = Encoding.UTF8.GetBytes(iv ?? "");
            // 16 bytes is the AES block size, which CBC requires for the IV.
            Array.Resize(ref ivBytes, 16);

            var aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = keyBytes;
            aes.IV = ivBytes;
            return aes;
        }
    }
}
