/*
 * Holds one record of four values behind plain get/set properties. os_ZhaiYao groups an array of
 * these records with a flag set to false. 摘要ID and 使用频率 start at 0, and 摘要 and 摘要拼音码 start empty.
 */
using System.Data.SqlClient;


namespace Parameters
{
    /// <summary>
    /// o_ZhaiYao 的摘要说明
    /// </summary>
    public class o_ZhaiYao
    {

        private int _摘要ID;
        public int 摘要ID
        {
            get { return _摘要ID; }
            set { _摘要ID = value; }
        }

        private string _摘要;
        public string 摘要
        {
            get { return _摘要; }
            set { _摘要 = value; }
        }

        private string _摘要拼音码;
        public string 摘要拼音码
        {
            get { return _摘要拼音码; }
            set { _摘要拼音码 = value; }
        }

        private int _使用频率;
        public int 使用频率
        {
            get { return _使用频率; }
            set { _使用频率 = value; }
        }

        public o_ZhaiYao()
        {

            _摘要ID = 0;
            _摘要 = "";
            _摘要拼音码 = "";
            _使用频率 = 0;
        }
    }

    /// <summary>
    /// os_ZhaiYao 的摘要说明
    /// </summary>
    public class os_ZhaiYao
    {

        /// <summary>
        /// Left null by the constructor, so a caller must assign it before indexing or reading its
        /// Length.
        /// </summary>
        public o_ZhaiYao[] objs;

        public bool isValid;		// 返回结果集是否有效
        public os_ZhaiYao()
        {
            isValid = false;
        }
    }
}
