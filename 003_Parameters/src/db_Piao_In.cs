namespace Parameters {
    using System;
    using System.Collections.Generic;
    using System.Data;

    //=========票据入库输出=========================================
    public class db_Piao_In : Frame.Database.base_db {
        /// <summary>
        /// Static constructor runs once per type, before the first instance or static member use,
        /// so the framework starts before any query.
        /// </summary>
        static db_Piao_In() {
            program.Startup();
        }

        /// <summary>
        /// The vouchers dated from (inclusive) to (exclusive), by 日期 then 记录票ID.
        /// </summary>
        public o_Piao_In[] SelectByDate(DateTime from, DateTime to) {
            List<o_Piao_In> list = new List<o_Piao_In>();
            DataSet ds = dbFunction.GetDataSet("SELECT * FROM t_Piao_In WHERE 日期>=@p0 AND 日期<@p1 ORDER BY 日期, 记录票ID", from, to);
            foreach (DataRow row in ds.Tables[0].Rows) {
                list.Add(ToObj<o_Piao_In>(row));
            }
            return list.ToArray();
        }

        /// <summary>
        /// Starts the transaction that the next statements join until dbFunction.Commit or Rollback.
        /// </summary>
        public bool BeginTrans() {
            int count = 0;
            return dbFunction.RunSql("SELECT 1", true, true, ref count);
        }

        /// <summary>
        /// Deletes a voucher and its goods lines.
        /// </summary>
        public bool Delete(int 记录票ID) {
            int count = 0;
            return dbFunction.ExecuteSQL("DELETE FROM t_Zhang_In WHERE 记录票ID=@p0", ref count, 记录票ID)
                && dbFunction.ExecuteSQL("DELETE FROM t_Piao_In WHERE 记录票ID=@p0", ref count, 记录票ID);
        }

        /// <summary>
        /// 余额 of every voucher becomes its account's (银行ID) running balance of 收入 - 支出 by 日期, then 记录票ID.
        /// </summary>
        public bool ReCalc余额() {
            int count = 0;
            return dbFunction.ExecuteSQL("UPDATE t_Piao_In SET 余额=(SELECT IFNULL(SUM(b.收入-b.支出),0) FROM t_Piao_In b"
                + " WHERE b.银行ID IS t_Piao_In.银行ID AND (b.日期<t_Piao_In.日期 OR (b.日期=t_Piao_In.日期 AND b.记录票ID<=t_Piao_In.记录票ID)))", ref count);
        }
    }
}
