/*
 * Searches t_WangLai and checks whether a 名称 is already in use.
 */
using System.Data;

namespace Parameters {

    //=========往来档案=========================================
    public class db_WangLai : Frame.Database.base_db {
        static db_WangLai() {
            program.Startup();
        }

        public DataSet Select_查找(string strText) {
            // A row is selected when either 名称 or 编码 contains strText.
            return dbFunction.GetDataSet("SELECT * FROM t_WangLai WHERE 名称 LIKE @p0 OR 编码 LIKE @p0", "%" + strText + "%");
        }

        public bool isExist(string strName, int id) {
            // Passing an id that no row has makes every row with strName count.
            return dbFunction.GetDataSet("SELECT 1 FROM t_WangLai WHERE 名称=@p0 AND 往来ID<>@p1", strName, id).Tables[0].Rows.Count > 0;
        }
    }
}
