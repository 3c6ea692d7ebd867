/*
 * Holds one record of three values behind plain get/set properties. Unlike o_Piao_In, its 日期 is a
 * string rather than a DateTime, and it starts empty.
 */
using System.Data.SqlClient;


namespace Parameters
{
    /// <summary>
    /// o_UsedInfo 的摘要说明
    /// </summary>
    public class o_UsedInfo
    {

        private string _日期;
        public string 日期
        {
            get { return _日期; }
            set { _日期 = value; }
        }

        private string _模块名称;
        public string 模块名称
        {
            get { return _模块名称; }
            set { _模块名称 = value; }
        }

        private int _频率;
        public int 频率
        {
            get { return _频率; }
            set { _频率 = value; }
        }

       
        /// <summary>
        /// Both strings start empty and 频率 starts at 0.
        /// </summary>
        public o_UsedInfo()
        {
            _日期 = "";
            _模块名称 = "";
            _频率 = 0;
            
        }
    }
}
