/*
 * Collects column names and values in two parallel arrays and turns them into parameterized insert
 * or update SQL; the markers @p0, @p1 … follow the order of AddField, as do the values from
 * Values(), so a statement and its Values() go together to DBConnect.ExecuteSQL.
 */
namespace Frame.Database
{
    using System.Linq;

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
            this.sFieldNameArray = new string[MaxField];
            this.sFieldValueArray = new string[MaxField];
        }

        public string FromPart
        {
            get { return this.fromPart; }
            set { this.fromPart = value; }
        }

        public string ErrorMsg
        {
            get { return this.errorMsg; }
        }

        public bool AddField(string name, string value)
        {
            // The 101st field is refused: nothing is stored, errorMsg is set and false is
            // returned.
            if (this.iFieldCount >= MaxField)
            {
                this.errorMsg = "字段数超过 " + MaxField;
                return false;
            }
            this.sFieldNameArray[this.iFieldCount] = name;
            this.sFieldValueArray[this.iFieldCount++] = value;
            return true;
        }

        /// <summary>
        /// The statements take the values of Values() as @p0, @p1 ...
        /// </summary>
        public string GetInsertSql()
        {
            // Fields a and b on table t give: insert into t (a, b) values (@p0, @p1).
            return "insert into " + this.fromPart + " (" + string.Join(", ", this.sFieldNameArray, 0, this.iFieldCount) + ") values (" + this.Marks(false) + ")";
        }

        public string GetUpdateSql(string condition)
        {
            // Fields a and b with condition id=1 give: update t set a = @p0, b = @p1 where id=1;
            // an empty condition updates every row.
            return "update " + this.fromPart + " set " + this.Marks(true) + (condition == "" ? "" : " where " + condition);
        }

        private string Marks(bool named)
        {
            return string.Join(", ", Enumerable.Range(0, this.iFieldCount).Select(i => (named ? this.sFieldNameArray[i] + " = " : "") + "@p" + i));
        }

        public object[] Values()
        {
            return this.sFieldValueArray.Take(this.iFieldCount).ToArray<object>();
        }

        /// <summary>
        /// The SQL methods and Values read only the first iFieldCount entries, so leftovers never
        /// reach a statement.
        /// </summary>
        public void ClearAllFields()
        {
            // Only the count is reset; the old array entries stay in place until reused.
            this.iFieldCount = 0;
        }
    }
}
