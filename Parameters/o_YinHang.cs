/*
 * Holds one record of seven values behind plain get/set properties. os_YinHang wraps an array of
 * these records with a flag that starts false. The constructor sets 银行ID and 排序 to 0 and the five
 * strings to empty text, so none reads as null until a caller sets it.
 */
using System.Data.SqlClient;


namespace Parameters
{
    /// <summary>
    /// o_YinHang 的摘要说明
    /// </summary>
    public class o_YinHang
    {

        private int _银行ID;
        public int 银行ID
        {
            get { return _银行ID; }
            set { _银行ID = value; }
        }

        private string _银行名称;
        public string 银行名称
        {
            get { return _银行名称; }
            set { _银行名称 = value; }
        }


        private string _户名;
        public string 户名
        {
            get { return _户名; }
            set { _户名 = value; }
        }

        /// <summary>
        /// 卡号 is a string, not a number, so leading zeros and digit runs longer than a long can
        /// hold are kept exactly as given.
        /// </summary>
        private string _卡号;
        public string 卡号
        {
            get { return _卡号; }
            set { _卡号 = value; }
        }

        private string _图片编号;
        public string 图片编号
        {
            get { return _图片编号; }
            set { _图片编号 = value; }
        }

        private int _排序;
        public int 排序
        {
            get { return _排序; }
            set { _排序 = value; }
        }

        private string _备注;
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        public o_YinHang()
        {

            _银行ID = 0;
            _银行名称 = "";
            _户名 = "";
            _卡号 = "";
            _图片编号 = "";
            _排序 = 0;
            _备注 = "";

            
        }
    }

    /// <summary>
    /// os_YinHang 的摘要说明
    /// </summary>
    public class os_YinHang
    {

        public o_YinHang[] objs;

        public bool isValid;		// 返回结果集是否有效
        public os_YinHang()
        {
            isValid = false;
        }
    }
}
