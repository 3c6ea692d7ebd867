/*
 * Provides shared helpers: the current local time, and a lookup that maps each two-byte code-page
 * 936 character to a letter by range search, leaving other characters unchanged.
 */
using System;
using System.Text;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace Parameters
{
    /// <summary>
    ///Biz_Common 的摘要说明
    /// </summary>
    public class Biz_Common
    {
        public static DateTime CurrentDate()
        {
            // This returns the local time including the time of day, not just the date.
            return DateTime.Now;
        }

        public Biz_Common()
        {

        }

        // 输入码：每个汉字取拼音首字母（按GB2312一级汉字的区段），字母和数字照原样
        public static string ShuRuMa(string name)
        {
            const string letters = "ABCDEFGHJKLMNOPQRSTWXYZ";
            // Has one more entry than letters; entry i starts the range for letters[i], and the
            // last entry closes the final range.
            int[] starts = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8,
                0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA };
            Encoding gb = Encoding.GetEncoding(936);
            StringBuilder sb = new StringBuilder();
            foreach (char c in name ?? "")
            {
                byte[] b = gb.GetBytes(c.ToString());
                // Single-byte characters get code 0, which is below every range, so they are
                // copied unchanged.
                int code = b.Length == 2 ? b[0] * 256 + b[1] : 0;
                int i = letters.Length - 1;
                // Searches downward until code reaches a range start, leaving i on the range that
                // holds code.
                while (i > 0 && code < starts[i])
                {
                    i--;
                }
                sb.Append(code >= starts[0] && code < starts[letters.Length] ? letters[i] : c);
            }
            return sb.ToString();
        }
    }
}
