namespace Common
{
    /// <summary>
    /// Utility类：该类是一个辅助公用的类。
    /// </summary>
    public class Utility
    {
        public Utility()
        {
        }

        /// <summary>
        /// Pairs a Grid++Report field with the index of the column matched to it.
        /// </summary>
        private struct MatchColumn
        {
            public grproLib.IGRField grField;
            /// <summary>
            /// This is the index of the matched column, stored beside the field it belongs to.
            /// </summary>
            public int MatchColumnIndex;
        }
    }

}
