/*
 * Runs SQL on one SQLite connection held by the instance: every query and statement goes through
 * Exec, which opens the connection when needed, binds values as @p0, @p1 …, joins any open
 * transaction, bumps CommFun.SqlExecuteCount and appends to the SaveLog lists. Failures go through
 * Fail, which records the message in sErrMsg, appends a line to a daily log file and then throws
 * or returns false depending on global_Set.willThrowSqlError. A transaction begun with BeginTrans
 * covers every later command until Commit, Rollback or Close.
 */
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
        /// <summary>
        /// Public view of the private connection: set by Open, cleared by Close.
        /// </summary>
        public IDbConnection Connection;
        public ConnectMsg conMsg;
        private IDbConnection connection;
        private IDbCommand command;
        private IDbTransaction transaction;
        /// <summary>
        /// Set by Run after each statement: true when it changed no rows.
        /// </summary>
        public bool isModiZero;
        /// <summary>
        /// Empty after a successful statement, the exception message after a failed statement or a
        /// failed open.
        /// </summary>
        public string sErrMsg;

        public DBConnect()
        {
            this.Connection = null;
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

        public bool Open()
        {
            // A connection in any state other than Open is replaced by a new one built from the
            // connect string.
            if (this.connection != null && this.connection.State == ConnectionState.Open)
            {
                return true;
            }
            try
            {
                this.connection = new SqliteConnection(global_Set.ConnectString);
                this.connection.Open();
                this.Connection = this.connection;
                return true;
            }
            catch (Exception ex)
            {
                // The connect string takes the place of the SQL text in the log line.
                return this.Fail("open " + global_Set.ConnectString, ex);
            }
        }

        public void Close()
        {
            this.connection?.Close();
            this.connection = this.Connection = null;
            this.transaction = null;
        }

        /// <summary>
        /// Starts a transaction (when none is open) that the next statements join until Commit or Rollback.
        /// </summary>
        public bool BeginTrans()
        {
            if (!this.Open())
            {
                return false;
            }
            // An open transaction is kept, so nested BeginTrans calls share it and one Commit or
            // Rollback ends it.
            this.transaction = this.transaction ?? this.connection.BeginTransaction();
            return true;
        }

        public void Rollback()
        {
            this.transaction?.Rollback();
            this.transaction = null;
        }

        public bool RunSql(string sql, bool isBeginTrans, bool isAllowZero, ref int count)
        {
            return this.Run(sql, isBeginTrans, isAllowZero, ref count, null);
        }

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
            int n = 0;
            // count changes only when the statement ran; on failure the caller's value stays as it
            // was.
            if (!this.Exec(sql, values, isBeginTrans, true, cmd => n = cmd.ExecuteNonQuery()))
            {
                return false;
            }
            count = n;
            this.isModiZero = n == 0;
            // With isAllowZero false, a statement that matched no rows returns false even though
            // it ran and sErrMsg is empty.
            return isAllowZero || n > 0;
        }

        private DataSet Query(string sql, string tableName, bool isSaveLog, object[] values)
        {
            // Constraints are off so that loading rows cannot raise constraint errors from the
            // reader's schema.
            DataSet ds = new DataSet { EnforceConstraints = false };
            return this.Exec(sql, values, false, isSaveLog, cmd =>
            {
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    ds.Load(reader, LoadOption.OverwriteChanges, tableName == "" ? "Table" : tableName);
                }
                // The row count goes to the SQL log; a failed query makes Query return null
                // instead of the data set.
                return ds.Tables[0].Rows.Count;
            }) ? ds : null;
        }

        /// <summary>
        /// Runs sql with @p0, @p1 … = values; counts and logs it in SaveLog (rows = what run returns).
        /// </summary>
        private bool Exec(string sql, object[] values, bool isBeginTrans, bool isSaveLog, Func<IDbCommand, int> run)
        {
            if (!this.Open())
            {
                return false;
            }
            DateTime start = DateTime.Now;
            try
            {
                if (isBeginTrans)
                {
                    this.BeginTrans();
                }
                this.command = this.connection.CreateCommand();
                this.command.CommandText = sql;
                // Null when no transaction is open, so the command runs on its own.
                this.command.Transaction = this.transaction;
                for (int i = 0; values != null && i < values.Length; i++)
                {
                    IDbDataParameter p = this.command.CreateParameter();
                    p.ParameterName = "@p" + i;
                    // A null value is bound as DBNull.
                    p.Value = values[i] ?? DBNull.Value;
                    this.command.Parameters.Add(p);
                }
                int rows = run(this.command);
                CommFun.SqlExecuteCount++;
                if (isSaveLog)
                {
                    SaveLog.listSql.Add(sql);
                    // The three SaveLog lists are appended together so one index finds the SQL,
                    // its {start, milliseconds, rows} entry and its stack.
                    SaveLog.listTime.Add(new object[] { start, (long)(DateTime.Now - start).TotalMilliseconds, rows });
                    // Three frames are skipped, starting with this method, so the trace begins
                    // closer to the code that asked for the SQL.
                    SaveLog.listStack.Add(new StackTrace(3, false).ToString());
                }
                this.sErrMsg = "";
                return true;
            }
            catch (Exception ex)
            {
                return this.Fail(sql, ex);
            }
        }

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
                // Rethrows the same exception object, so the caller sees it instead of false.
                throw ex;
            }
            return false;
        }
    }
}
