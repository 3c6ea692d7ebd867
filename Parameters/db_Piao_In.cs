/*
 * Reads, deletes and rebalances t_Piao_In records.
 */
namespace Parameters {
    using System;
    using System.Data;
    using System.Linq;

    //=========票据入库输出=========================================
    public class db_Piao_In : Frame.Database.base_db {
        static db_Piao_In() {
            program.Startup();
        }

        /// <summary>
        /// from is included and to is excluded, and the rows come in the same order ReCalc余额 sums
        /// in.
        /// </summary>
        public o_Piao_In[] SelectByDate(DateTime from, DateTime to) {
            return dbFunction.GetDataSet("SELECT * FROM t_Piao_In WHERE 日期>=@p0 AND 日期<@p1 ORDER BY 日期, 记录票ID", from, to)
                .Tables[0].Rows.Cast<DataRow>().Select(r => ToObj<o_Piao_In>(r)).ToArray();
        }

        /// <summary>
        /// Because of &amp;&amp;, the t_Piao_In delete is skipped when removing the t_Zhang_In rows
        /// returns false.
        /// </summary>
        public bool Delete(int 记录票ID) {
            int count = 0;
            return dbFunction.ExecuteSQL("DELETE FROM t_Zhang_In WHERE 记录票ID=@p0", ref count, 记录票ID)
                && dbFunction.ExecuteSQL("DELETE FROM t_Piao_In WHERE 记录票ID=@p0", ref count, 记录票ID);
        }

        /// <summary>
        /// 余额 = the running 收入 - 支出 of its 银行ID by 日期, 记录票ID.
        /// </summary>
        public bool ReCalc余额() {
            int count = 0;
            // IS also groups rows whose 银行ID is NULL, and each sum includes the row itself. For
            // example, 收入 100 and then 支出 30 on one day, with the lower 记录票ID first, give 余额 100
            // and then 70.
            return dbFunction.ExecuteSQL("UPDATE t_Piao_In SET 余额=(SELECT IFNULL(SUM(b.收入-b.支出),0) FROM t_Piao_In b"
                + " WHERE b.银行ID IS t_Piao_In.银行ID AND (b.日期<t_Piao_In.日期 OR (b.日期=t_Piao_In.日期 AND b.记录票ID<=t_Piao_In.记录票ID)))", ref count);
        }
    }
}
