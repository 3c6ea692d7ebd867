/*
 * Searches t_ZhaiYao and checks whether a 摘要 is already in use.
 */
using System.Data;

namespace Parameters {

    //=========摘要=========================================
    public class db_ZhaiYao : Frame.Database.base_db {
        static db_ZhaiYao() {
            program.Startup();
        }

        public DataSet Select_查找(string strText) {
            // Matches strText inside 摘要 or 摘要拼音码, and null text is concatenated as empty, which
            // gives %%.
            return dbFunction.GetDataSet("SELECT * FROM t_ZhaiYao WHERE 摘要 LIKE @p0 OR 摘要拼音码 LIKE @p0", "%" + strText + "%");
        }

        public bool isExist(string strName, int id) {
            // Returns true only when a different 摘要ID already holds strName.
            return dbFunction.GetDataSet("SELECT 1 FROM t_ZhaiYao WHERE 摘要=@p0 AND 摘要ID<>@p1", strName, id).Tables[0].Rows.Count > 0;
        }
    }
}
