namespace Frame.Database
{
    using Frame;
    using Mono.Data.Sqlite;
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.IO;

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
            this.transaction = null;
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

        /// <summary>
        /// Opens global_Set.ConnectString once; later calls reuse the open connection.
        /// </summary>
        public bool Open()
        {
            if (this.connection != null && this.connection.State == ConnectionState.Open)
            {
                return true;
            }
            try
            {
                this.connection = new SqliteConnection(global_Set.ConnectString);
                this.connection.Open();
                this.DbConnect1 = this.connection;
                return true;
            }
            catch (Exception ex)
            {
                return this.Fail("open " + global_Set.ConnectString, ex);
            }
        }

        public void Close()
        {
            if (this.connection != null)
            {
                this.connection.Close();
            }
            this.connection = null;
            this.DbConnect1 = null;
            this.transaction = null;
        }

        public void Rollback()
        {
            if (this.transaction != null)
            {
                this.transaction.Rollback();
                this.transaction = null;
            }
        }

        /// <summary>
        /// isBeginTrans starts a transaction (kept until Commit or Rollback) before the statement runs;
        /// with isAllowZero false a statement that changes no row counts as failed (isModiZero says so).
        /// </summary>
        public bool RunSql(string sql, bool isBeginTrans, bool isAllowZero, ref int count)
        {
            return this.Run(sql, isBeginTrans, isAllowZero, ref count, null);
        }

        /// <summary>
        /// The one way to pass values: @p0, @p1 … in the text take values[0], values[1] ….
        /// </summary>
        public bool ExecuteSQL(string sql, ref int count, params object[] values)
        {
            return this.Run(sql, false, true, ref count, values);
        }

        public DataSet GetDataSet(string sql, string tableName, bool isSaveLog)
        {
            return this.Query(sql, tableName, isSaveLog, null);
        }

        public DataSet GetDataSet(string sql, params object[] values)
        {
            return this.Query(sql, "", true, values);
        }

        private bool Run(string sql, bool isBeginTrans, bool isAllowZero, ref int count, object[] values)
        {
            if (!this.Open())
            {
                return false;
            }
            DateTime start = DateTime.Now;
            try
            {
                if (isBeginTrans && this.transaction == null)
                {
                    this.transaction = this.connection.BeginTransaction();
                }
                this.command = this.NewCommand(sql, values);
                count = this.command.ExecuteNonQuery();
                CommFun.SqlExecuteCount++;
                this.AddLog(sql, start, count);
                this.isModiZero = count == 0;
                this.sErrMsg = "";
                return isAllowZero || count > 0;
            }
            catch (Exception ex)
            {
                return this.Fail(sql, ex);
            }
        }

        private DataSet Query(string sql, string tableName, bool isSaveLog, object[] values)
        {
            if (!this.Open())
            {
                return null;
            }
            DateTime start = DateTime.Now;
            try
            {
                this.command = this.NewCommand(sql, values);
                DataSet ds = new DataSet();
                ds.EnforceConstraints = false;
                using (IDataReader reader = this.command.ExecuteReader())
                {
                    ds.Load(reader, LoadOption.OverwriteChanges, tableName == "" ? "Table" : tableName);
                }
                CommFun.SqlExecuteCount++;
                if (isSaveLog)
                {
                    this.AddLog(sql, start, ds.Tables[0].Rows.Count);
                }
                this.sErrMsg = "";
                return ds;
            }
            catch (Exception ex)
            {
                this.Fail(sql, ex);
                return null;
            }
        }

        private IDbCommand NewCommand(string sql, object[] values)
        {
            IDbCommand cmd = this.connection.CreateCommand();
            cmd.CommandText = sql;
            cmd.Transaction = this.transaction;
            for (int i = 0; values != null && i < values.Length; i++)
            {
                IDbDataParameter p = cmd.CreateParameter();
                p.ParameterName = "@p" + i;
                p.Value = values[i] ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        private void AddLog(string sql, DateTime start, int count)
        {
            SaveLog.listSql.Add(sql);
            SaveLog.listTime.Add(new object[] { start, (long)(DateTime.Now - start).TotalMilliseconds, count });
            SaveLog.listStack.Add(new StackTrace(3, false).ToString());
        }

        /// <summary>
        /// A failed statement goes with its error into the day's log file in global_Set.save_log_Path.
        /// </summary>
        private bool Fail(string sql, Exception ex)
        {
            this.sErrMsg = ex.Message;
            if (!string.IsNullOrEmpty(global_Set.save_log_Path))
            {
                Directory.CreateDirectory(global_Set.save_log_Path);
                File.AppendAllText(Path.Combine(global_Set.save_log_Path, DateTime.Now.ToString("yyyy-MM-dd") + ".log"),
                    DateTime.Now.ToString("HH:mm:ss") + "\t" + sql + "\t" + ex.Message + Environment.NewLine);
            }
            if (global_Set.willThrowSqlError)
            {
                throw ex;
            }
            return false;
        }
    }
}
