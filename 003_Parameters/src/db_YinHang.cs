using System.Data;

namespace Parameters {

    //=========银行=========================================
    public class db_YinHang : Frame.Database.base_db {
        /// <summary>
        /// Runs once before first use of this type, so the shared framework is started before any
        /// bank record is read or written.
        /// </summary>
        static db_YinHang() {
            program.Startup();
        }

        // The accounts whose name or holder contains the text (all of them when it is empty), in their 排序 order.
        public DataSet Select_查找(string strText) {
            return dbFunction.GetDataSet("SELECT * FROM t_YinHang WHERE 银行名称 LIKE @p0 OR 户名 LIKE @p0 ORDER BY 排序", "%" + strText + "%");
        }

        // True when an account other than the one with this key already has the name.
        public bool isExist(string strName, int id) {
            return dbFunction.GetDataSet("SELECT 1 FROM t_YinHang WHERE 银行名称=@p0 AND 银行ID<>@p1", strName, id).Tables[0].Rows.Count > 0;
        }
    }
}
