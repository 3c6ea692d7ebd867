/*
 * Holds one record of six values behind plain get/set properties that store whatever is assigned,
 * with no validation. Its array wrapper, os_WangLai, is declared in os_WangLai.cs. The constructor
 * sets the two ints, 往来ID and 使用频率, to 0 and the four strings to empty.
 */
using System.Data.SqlClient;


namespace Parameters
{
    /// <summary>
    /// o_WangLai 的摘要说明
    /// </summary>
    public class o_WangLai
    {
        private int _往来ID;
        public int 往来ID
        {
            get { return _往来ID; }
            set { _往来ID = value; }
        }

        private string _名称;
        public string 名称
        {
            get { return _名称; }
            set { _名称 = value; }
        }
        private string _编码;
        public string 编码
        {
            get { return _编码; }
            set { _编码 = value; }
        }
        private string _联系方式;
        public string 联系方式
        {
            get { return _联系方式; }
            set { _联系方式 = value; }
        }

        private string _备注;
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        private int _使用频率;
        public int 使用频率
        {
            get { return _使用频率; }
            set { _使用频率 = value; }
        }

        public o_WangLai()
        {

            _往来ID = 0;
            _名称 = "";
            _编码 = "";
            _联系方式 = "";
            _备注 = "";
            _使用频率 = 0;
        }
    }

    
}
