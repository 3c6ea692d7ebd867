/*
 * Searches t_FenLei and checks whether a 分类名称 is already in use.
 */
using System.Data;

namespace Parameters {

    //=========商品分类=========================================
    public class db_FenLei : Frame.Database.base_db {
        static db_FenLei() {
            program.Startup();
        }

        /// <summary>
        /// strText becomes %strText%, so it can match anywhere in 分类名称 or 分类编码.
        /// </summary>
        public DataSet Select_查找(string strText) {
            return dbFunction.GetDataSet("SELECT * FROM t_FenLei WHERE 分类名称 LIKE @p0 OR 分类编码 LIKE @p0", "%" + strText + "%");
        }

        /// <summary>
        /// Skips the row with this id, so an edited record never clashes with itself.
        /// </summary>
        public bool isExist(string strName, int id) {
            return dbFunction.GetDataSet("SELECT 1 FROM t_FenLei WHERE 分类名称=@p0 AND 分类ID<>@p1", strName, id).Tables[0].Rows.Count > 0;
        }
    }
}
