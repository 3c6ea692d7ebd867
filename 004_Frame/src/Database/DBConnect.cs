namespace Frame.Database
{
    using Frame;
    using System.Data;

    public partial class DBConnect
    {
        public IDbConnection DbConnect1;
        public ConnectMsg conMsg;
        private IDbConnection connection;
        private IDbCommand command;
        private IDbTransaction transaction;
        public bool isModiZero;
        public string sErrMsg;

        public DBConnect()
        {
            this.DbConnect1 = null;
            this.conMsg = null;
            this.command = null;
            this.transaction = null;
            this.sErrMsg = "";
            this.isModiZero = false;
        }

        /// <summary>
        /// A transaction must be open; while transaction is still null, Commit throws
        /// NullReferenceException.
        /// </summary>
        public void Commit()
        {
            this.transaction.Commit();
        }

        /// <summary>
        /// count is passed by ref, so the caller sees whatever RunSql leaves in it.
        /// </summary>
        public bool ExecuteSQL(string sql, ref int count)
        {
            return this.RunSql(sql, false, true, ref count);
        }

        /// <summary>
        /// Shorthand that passes an empty string and true to the three-argument overload.
        /// </summary>
        public DataSet GetDataSet(string sql)
        {
            return this.GetDataSet(sql, "", true);
        }
    }
}
