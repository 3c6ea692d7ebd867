/*
 * Turns text into an input code: ShuRuMa passes the text through Parameters.Biz_Common.ShuRuMa,
 * then To_过滤特殊字符 keeps only its ASCII letters and digits.
 */
namespace Common
{
    public static partial class CommonBiz
    {
        /// <summary>
        /// 录码显示方式
        /// </summary>
        public static string ShuRuMa(string Code)
        { 
            return To_过滤特殊字符(Parameters.Biz_Common.ShuRuMa(Code));
        }

        public static string To_过滤特殊字符(string Code)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in Code ?? "")
            {
                // The below-128 test drops letters such as Chinese characters that IsLetterOrDigit
                // would accept, so "A-1汉b" gives "A1b", and null input gives "".
                if (c < 128 && char.IsLetterOrDigit(c))
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}
