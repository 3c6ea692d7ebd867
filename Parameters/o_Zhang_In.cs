/*
 * Holds one record of seven values behind plain get/set properties. os_Zhang_In wraps an array of
 * these records with a flag that starts false. 记录票ID is a plain int that callers copy in; nothing
 * here links it to an o_Piao_In object.
 */
using System.Data.SqlClient;


namespace Parameters
{
    /// <summary>
    /// o_Zhang_In 的摘要说明
    /// </summary>
    public class o_Zhang_In
    {

        private int _记录帐ID;
        public int 记录帐ID
        {
            get { return _记录帐ID; }
            set { _记录帐ID = value; }
        }

        private int _记录票ID;
        public int 记录票ID
        {
            get { return _记录票ID; }
            set { _记录票ID = value; }
        }


        private string _商品;
        public string 商品
        {
            get { return _商品; }
            set { _商品 = value; }
        }

        private decimal _单价;
        public decimal 单价
        {
            get { return _单价; }
            set { _单价 = value; }
        }

        private decimal _数量;
        public decimal 数量
        {
            get { return _数量; }
            set { _数量 = value; }
        }

        /// <summary>
        /// 金额 is stored on its own; the class never multiplies 单价 by 数量. If a caller sets 单价 to 2.5
        /// and 数量 to 4 but never sets 金额, 金额 stays 0 rather than 10.
        /// </summary>
        private decimal _金额;
        public decimal 金额
        {
            get { return _金额; }
            set { _金额 = value; }
        }

        private string _说明;
        public string 说明
        {
            get { return _说明; }
            set { _说明 = value; }
        }

        public o_Zhang_In()
        {

            _记录帐ID=0;
            _记录票ID=0;
            _商品="";
            _单价=0;
            _数量=0;
            _金额=0;
            _说明="";
	        
        }
    }

    /// <summary>
    /// os_Zhang_In 的摘要说明
    /// </summary>
    public class os_Zhang_In
    {

        public o_Zhang_In[] objs;

        public bool isValid;		// 返回结果集是否有效
        public os_Zhang_In()
        {
            isValid = false;
        }
    }
}
