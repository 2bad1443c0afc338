/*
 * Builds an uppercase code of initial letters from a name. ASCII letters and digits are kept and
 * uppercased. Every other character is encoded in code page 936, and its two-byte value is looked
 * up in a sorted table of boundaries.
 */
using System;
using System.Text;

namespace ClientUtility
{
    /// <summary>
    /// 助记码：汉字名称的拼音首字母（大写）。按 GB2312 一级汉字（以拼音排序）的区位分界查表；
    /// 英文字母和数字原样（大写）保留，其他字符（含二级汉字）略去。
    /// </summary>
    public static class HelpCode
    {
        private static readonly int[] Bounds =
        {
            0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8,
            0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA
        };
        private const string Letters = "ABCDEFGHJKLMNOPQRSTWXYZ";
        private static Encoding gb;

        public static string getHelpCode(string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            if (gb == null) gb = Encoding.GetEncoding(936);
            StringBuilder sb = new StringBuilder();
            foreach (char ch in text)
            {
                if (ch < 128)
                {
                    if (char.IsLetterOrDigit(ch)) sb.Append(char.ToUpperInvariant(ch));
                    continue;
                }
                byte[] b = gb.GetBytes(ch.ToString());
                // A character that does not encode to exactly two bytes is dropped.
                if (b.Length != 2) continue;
                int code = b[0] << 8 | b[1];
                // Bounds has one more entry than Letters, so the interval from Bounds[i] up to
                // Bounds[i+1] maps to Letters[i]. A value below the first entry, or at or above
                // the last, adds nothing.
                for (int i = 0; i < Letters.Length; i++)
                    if (code >= Bounds[i] && code < Bounds[i + 1]) { sb.Append(Letters[i]); break; }
            }
            return sb.ToString();
        }
    }
}
