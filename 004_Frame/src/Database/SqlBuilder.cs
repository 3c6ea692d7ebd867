namespace Frame.Database
{
    public class SqlBuilder
    {
        /// <summary>
        /// The field arrays hold at most 100 name and value pairs.
        /// </summary>
        private const int MaxField = 100;
        private string errorMsg;
        private string fromPart;
        private int iFieldCount;
        private string[] sFieldNameArray;
        private string[] sFieldValueArray;

        public SqlBuilder()
        {
            this.errorMsg = "";
            this.fromPart = "";
            this.iFieldCount = 0;
            this.sFieldNameArray = new string[100];
            this.sFieldValueArray = new string[100];
        }

        public void ClearAllFields()
        {
            // Only the count is reset; the old array entries stay in place until reused.
            this.iFieldCount = 0;
        }
    }
}
