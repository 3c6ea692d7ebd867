/*
 * Holds one record of eight values as private fields behind plain get/set properties that store
 * any value unchecked. os_Goods pairs an array of these records with a flag that starts false. The
 * constructor sets the strings to empty and the numbers, including the decimal 售价, to zero, so
 * reads return non-null values until a caller assigns null.
 */
using System.Data.SqlClient;


namespace Parameters
{
    /// <summary>
    /// o_Goods 的摘要说明
    /// </summary>
    public class o_Goods
    {

        private int _商品ID;
        public int 商品ID
        {
            get { return _商品ID; }
            set { _商品ID = value; }
        }

        private string _品名;
        public string 品名
        {
            get { return _品名; }
            set { _品名 = value; }
        }


        private string _拼音码;
        public string 拼音码
        {
            get { return _拼音码; }
            set { _拼音码 = value; }
        }

        private string _条码;
        public string 条码
        {
            get { return _条码; }
            set { _条码 = value; }
        }

        /// <summary>
        /// Held as decimal rather than double, so a price such as 0.1 is stored exactly, with no
        /// binary rounding.
        /// </summary>
        private decimal _售价;
        public decimal 售价
        {
            get { return _售价; }
            set { _售价 = value; }
        }

        private string _商品备注;
        public string 商品备注
        {
            get { return _商品备注; }
            set { _商品备注 = value; }
        }

        private string _分类编号;
        public string 分类编号
        {
            get { return _分类编号; }
            set { _分类编号 = value; }
        }

        private int _使用频率;
        public int 使用频率
        {
            get { return _使用频率; }
            set { _使用频率 = value; }
        }

        public o_Goods()
        {

            _商品ID=0;
            _品名="";
            _拼音码="";
            _条码="";
            _售价=0;
            _商品备注 = "";
            _分类编号="";
            _使用频率 = 0;
            
        }
    }

    /// <summary>
    /// os_Goods 的摘要说明
    /// </summary>
    public class os_Goods
    {

        /// <summary>
        /// Null until assigned; the constructor below leaves it unset.
        /// </summary>
        public o_Goods[] objs;

        public bool isValid;		// 返回结果集是否有效
        public os_Goods()
        {
            isValid = false;
        }
    }
}
