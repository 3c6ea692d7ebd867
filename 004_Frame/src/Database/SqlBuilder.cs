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

        /// <summary>
        /// The table the insert or update statement is for.
        /// </summary>
        public string FromPart
        {
            get { return this.fromPart; }
            set { this.fromPart = value; }
        }

        public string ErrorMsg
        {
            get { return this.errorMsg; }
        }

        /// <summary>
        /// Adds a field and its value; false (errorMsg says why) past MaxField fields.
        /// </summary>
        public bool AddField(string name, string value)
        {
            if (this.iFieldCount >= MaxField)
            {
                this.errorMsg = "字段数超过 " + MaxField;
                return false;
            }
            this.sFieldNameArray[this.iFieldCount] = name;
            this.sFieldValueArray[this.iFieldCount] = value;
            this.iFieldCount++;
            return true;
        }

        /// <summary>
        /// "insert into FromPart (f0, f1 ...) values (@p0, @p1 ...)"; the values come from Values().
        /// </summary>
        public string GetInsertSql()
        {
            string names = "";
            string marks = "";
            for (int i = 0; i < this.iFieldCount; i++)
            {
                names += (i > 0 ? ", " : "") + this.sFieldNameArray[i];
                marks += (i > 0 ? ", " : "") + "@p" + i;
            }
            return "insert into " + this.fromPart + " (" + names + ") values (" + marks + ")";
        }

        /// <summary>
        /// "update FromPart set f0 = @p0 ... where condition"; the values come from Values().
        /// </summary>
        public string GetUpdateSql(string condition)
        {
            string sets = "";
            for (int i = 0; i < this.iFieldCount; i++)
            {
                sets += (i > 0 ? ", " : "") + this.sFieldNameArray[i] + " = @p" + i;
            }
            return "update " + this.fromPart + " set " + sets + (condition == "" ? "" : " where " + condition);
        }

        /// <summary>
        /// The values of the fields added, for ExecuteSQL(sql, ref count, values).
        /// </summary>
        public object[] Values()
        {
            object[] values = new object[this.iFieldCount];
            System.Array.Copy(this.sFieldValueArray, values, this.iFieldCount);
            return values;
        }

        public void ClearAllFields()
        {
            // Only the count is reset; the old array entries stay in place until reused.
            this.iFieldCount = 0;
        }
    }
}
