/*
 * Spells a decimal amount in Chinese capital money words, reading the whole-yuan digits left to
 * right and then the jiao and fen digits; CommFun also holds a shared counter of executed SQL
 * statements.
 */
namespace Frame
{
    public partial class CommFun
    {
        /// <summary>
        /// Raised by one after each statement DBConnect runs without error.
        /// </summary>
        public static int SqlExecuteCount = 0;

        /// <summary>
        /// Shorthand that passes false as the second argument to the full overload.
        /// </summary>
        public static string ToChineseMoney(decimal money)
        {
            return ToChineseMoney(money, false);
        }

        /// <summary>
        /// The amount in capital money words (壹佰零伍元叁角整); noZheng leaves off the closing 整.
        /// </summary>
        public static string ToChineseMoney(decimal money, bool noZheng)
        {
            const string digits = "零壹贰叁肆伍陆柒捌玖";
            string[] units = { "", "拾", "佰", "仟" };
            string[] bigUnits = { "", "万", "亿", "兆" };
            // Works on whole cents of the absolute value; Math.Round rounds halves to even, so
            // 0.125 becomes 12 cents.
            long cents = (long)System.Math.Round(System.Math.Abs(money) * 100);
            string yuan = (cents / 100).ToString();
            string s = "";
            bool needZero = false;
            bool groupHas = false;
            for (int i = 0; i < yuan.Length; i++)
            {
                int d = yuan[i] - '0';
                int p = yuan.Length - 1 - i;
                if (d == 0)
                {
                    needZero = s != "";
                }
                else
                {
                    s += (needZero ? "零" : "") + digits[d] + units[p % 4];
                    needZero = false;
                    groupHas = true;
                }
                // A group marker follows only a group with a nonzero digit: 10000 gives 壹万元整, and
                // 100000000 gives 壹亿 with no 万.
                if (p % 4 == 0 && p > 0 && groupHas)
                {
                    s += bigUnits[p / 4];
                    groupHas = false;
                }
            }
            int jiao = (int)(cents / 10 % 10);
            int fen = (int)(cents % 10);
            // With no whole yuan, 0.05 skips 元 and gives 伍分; only a zero total writes 零元.
            if (s != "" || cents == 0)
            {
                s = (s == "" ? "零" : s) + "元";
            }
            if (jiao > 0)
            {
                s += digits[jiao] + "角";
            }
            else if (fen > 0 && s != "")
            {
                // Zero jiao between yuan and fen: 1.05 gives 壹元零伍分.
                s += "零";
            }
            s += fen > 0 ? digits[fen] + "分" : (noZheng ? "" : "整");
            return (money < 0 && cents > 0 ? "负" : "") + s;
        }
    }
}
