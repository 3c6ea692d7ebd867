/*
 * Queries ticket line items joined to their ticket headers, deletes single items, and totals stock
 * in and out per goods; every date filter is half-open, with from included and to excluded.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters {
    //=========账户信息输入表=========================================

    public class db_Zhang_In : base_db {
        /// <summary>
        /// Static constructor starts the framework once, before the first instance or static member
        /// of this class.
        /// </summary>
        static db_Zhang_In() {
            program.Startup();
        }

        public DataSet SelectByDate(DateTime from, DateTime to) {
            return dbFunction.GetDataSet("SELECT p.日期, p.分类, p.往来, z.* FROM t_Zhang_In z JOIN t_Piao_In p ON p.记录票ID=z.记录票ID"
                + " WHERE p.日期>=@p0 AND p.日期<@p1 ORDER BY p.日期, z.记录票ID, z.记录帐ID", from, to);
        }

        public bool Delete(int 记录帐ID) {
            int count = 0;
            // Removes only the one line item; its parent ticket row in t_Piao_In stays in place.
            return dbFunction.ExecuteSQL("DELETE FROM t_Zhang_In WHERE 记录帐ID=@p0", ref count, 记录帐ID);
        }

        /// <summary>
        /// The date test sits inside each CASE rather than in a WHERE, so the LEFT JOINs keep every
        /// goods row, and goods with no matching items report 0 in all three columns. Example: 5 in
        /// and 2 out give 库存 3.
        /// </summary>
        public DataSet Select库存(DateTime from, DateTime to) {
            const string 日期 = " AND p.日期>=@p0 AND p.日期<@p1 THEN z.数量 ELSE 0 END)";
            const string 入 = "TOTAL(CASE WHEN f.商品增减 LIKE '增%'" + 日期, 出 = "TOTAL(CASE WHEN f.商品增减 LIKE '减%'" + 日期;
            return dbFunction.GetDataSet("SELECT g.品名 AS 商品, " + 入 + " AS 入库数量, " + 出 + " AS 出库数量, " + 入 + "-" + 出 + " AS 库存"
                + " FROM t_Goods g LEFT JOIN t_Zhang_In z ON z.商品=g.品名 LEFT JOIN t_Piao_In p ON p.记录票ID=z.记录票ID"
                + " LEFT JOIN t_FenLei f ON f.分类名称=p.分类 GROUP BY g.商品ID, g.品名 ORDER BY g.品名", from, to);
        }
    }
}
