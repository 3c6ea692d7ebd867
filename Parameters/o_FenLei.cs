/*
 * Holds one record of five values, each a private field behind a plain get/set property that
 * stores whatever is assigned, with no checks. os_FenLei groups an array of these records with a
 * flag. The constructor sets every string to empty and 分类ID to 0, so a fresh object reads no nulls
 * until a caller assigns one.
 */
using System.Data.SqlClient;


namespace Parameters
{
    /// <summary>
    /// o_FenLei 的摘要说明
    /// </summary>
    public class o_FenLei
    {

        private int _分类ID;
        public int 分类ID
        {
            get { return _分类ID; }
            set { _分类ID = value; }
        }

        private string _分类名称;
        public string 分类名称
        {
            get { return _分类名称; }
            set { _分类名称 = value; }
        }

        private string _分类编码;
        public string 分类编码
        {
            get { return _分类编码; }
            set { _分类编码 = value; }
        }

        private string _收入或支出;
        public string 收入或支出
        {
            get { return _收入或支出; }
            set { _收入或支出 = value; }
        }

        private string _商品增减;
        public string 商品增减
        {
            get { return _商品增减; }
            set { _商品增减 = value; }
        }


        public o_FenLei()
        {

            _分类ID=0;
            _分类名称="";
            _分类编码="";
            _收入或支出="";
            _商品增减="";
            
        }
    }

    /// <summary>
    /// os_FenLei 的摘要说明
    /// </summary>
    public class os_FenLei
    {

        /// <summary>
        /// Stays null until a caller assigns it; the constructor sets only isValid.
        /// </summary>
        public o_FenLei[] objs;

        public bool isValid;		// 返回结果集是否有效
        public os_FenLei()
        {
            isValid = false;
        }
    }
}
