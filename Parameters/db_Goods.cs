/*
 * Searches t_Goods and checks whether a 品名 is already in use.
 */
using System.Data;

namespace Parameters {

    //=========商品目录=========================================
    public class db_Goods : Frame.Database.base_db {
        static db_Goods() {
            program.Startup();
        }

        public DataSet Select_查找(string strText) {
            // This is a substring match on 品名 or 拼音码, and empty or null text matches every
            // non-null value.
            return dbFunction.GetDataSet("SELECT * FROM t_Goods WHERE 品名 LIKE @p0 OR 拼音码 LIKE @p0", "%" + strText + "%");
        }

        public bool isExist(string strName, int id) {
            // A row holding strName under a different 商品ID counts, but the row with id never does.
            return dbFunction.GetDataSet("SELECT 1 FROM t_Goods WHERE 品名=@p0 AND 商品ID<>@p1", strName, id).Tables[0].Rows.Count > 0;
        }
    }
}
