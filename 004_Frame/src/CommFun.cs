namespace Frame
{
    public partial class CommFun
    {
        public static int SqlExecuteCount = 0;

        /// <summary>
        /// Shorthand that passes false as the second argument to the full overload.
        /// </summary>
        public static string ToChineseMoney(decimal money)
        {
            return ToChineseMoney(money, false);
        }
    }
}
