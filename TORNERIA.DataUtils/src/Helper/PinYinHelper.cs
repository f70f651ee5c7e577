/*
 * Maps each character to an initial. ASCII is upper-cased; anything else is encoded as GB2312, and
 * its two-byte code is looked up among ascending range boundaries that each give one letter.
 * Characters that fail either step come back unchanged.
 */
using System.Text;

namespace TORNERIA.DataUtils.Helper
{
    /// <summary> 拼音首字母 (GB2312 一级汉字按拼音排序的编码区间) </summary>
    public static class PinYinHelper
    {
        /// <summary>
        /// Range i runs from _Areas[i] inclusive to _Areas[i + 1] exclusive and maps to
        /// _Letters[i]. This array must therefore hold exactly one entry more than _Letters has
        /// characters.
        /// </summary>
        private static readonly int[] _Areas = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
        private const string _Letters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        private static readonly Encoding _GB2312 = CreateEncoding();

        private static Encoding CreateEncoding()
        {
            // On .NET Core, GB2312 is available only after this provider is registered; the static
            // initializer does it once.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            return Encoding.GetEncoding("GB2312");
        }

        /// <summary> 每个字的首字母: 字母转大写, 一级汉字取拼音首字母, 其他字符不变 </summary>
        public static string GetFirstPinYin(string text)
        {
            var sb = new StringBuilder();
            foreach (var c in text ?? "")
            {
                sb.Append(GetFirstLetter(c));
            }

            return sb.ToString();
        }

        private static char GetFirstLetter(char c)
        {
            if (c < 128)
            {
                return char.ToUpperInvariant(c);
            }

            var bytes = _GB2312.GetBytes(c.ToString());
            if (bytes.Length != 2)
            {
                return c;
            }

            // High byte first: bytes 200 and 200 give 200 * 256 + 200 = 51400. That lies in the
            // range starting at _Areas[16], so _Letters[16] is returned.
            var code = bytes[0] * 256 + bytes[1];
            for (var i = 0; i < _Letters.Length; i++)
            {
                if (code >= _Areas[i] && code < _Areas[i + 1])
                {
                    return _Letters[i];
                }
            }

            // Codes below the first boundary or at or above the last match no range.
            return c;
        }
    }
}
