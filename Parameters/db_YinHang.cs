/*
 * Looks up t_YinHang accounts by name and checks whether a 银行名称 is already in use.
 */
using System.Data;

namespace Parameters {

    //=========银行=========================================
    public class db_YinHang : Frame.Database.base_db {
        static db_YinHang() {
            program.Startup();
        }

        public DataSet Select_查找(string strText) {
            // This is a substring match on 银行名称 or 户名, listed in 排序 order.
            return dbFunction.GetDataSet("SELECT * FROM t_YinHang WHERE 银行名称 LIKE @p0 OR 户名 LIKE @p0 ORDER BY 排序", "%" + strText + "%");
        }

        /// <summary>
        /// The 银行ID of the account of that name, 0 when there is none.
        /// </summary>
        public int Get银行ID(string strName) {
            DataSet ds = dbFunction.GetDataSet("SELECT 银行ID FROM t_YinHang WHERE 银行名称=@p0", strName);
            // A null DataSet or no match gives 0, and when several rows match, the first row
            // returned wins.
            return ds == null || ds.Tables[0].Rows.Count == 0 ? 0 : System.Convert.ToInt32(ds.Tables[0].Rows[0][0]);
        }

        public bool isExist(string strName, int id) {
            // The id excludes the row being edited from the clash check.
            return dbFunction.GetDataSet("SELECT 1 FROM t_YinHang WHERE 银行名称=@p0 AND 银行ID<>@p1", strName, id).Tables[0].Rows.Count > 0;
        }
    }
}
