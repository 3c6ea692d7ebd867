/*
 * Holds one record of thirteen values, each a private field behind a get/set property with no
 * checks or derived logic. The constructor sets the ints and decimals to zero, the strings to
 * empty and 日期 to DateTime.MinValue. 余额 is stored exactly as given; nothing here computes it from
 * 收入 and 支出. The System import is needed for DateTime.
 */
using System;
using System.Data.SqlClient;


namespace Parameters
{
    /// <summary>
    /// o_Piao_In 的摘要说明
    /// </summary>
    public class o_Piao_In
    {
        private int _记录票ID;
        public int 记录票ID
        {
            get { return _记录票ID; }
            set { _记录票ID = value; }
        }

        private int _银行ID;
        public int 银行ID
        {
            get { return _银行ID; }
            set { _银行ID = value; }
        }

        private DateTime _日期;
        public DateTime 日期
        {
            get { return _日期; }
            set { _日期 = value; }
        }

        private string _分类;
        public string 分类
        {
            get { return _分类; }
            set { _分类 = value; }
        }

        private string _往来;
        public string 往来
        {
            get { return _往来; }
            set { _往来 = value; }
        }

        private string _摘要;
        public string 摘要
        {
            get { return _摘要; }
            set { _摘要 = value; }
        }

        private string _商品增减;
        public string 商品增减
        {
            get { return _商品增减; }
            set { _商品增减 = value; }
        }

        /// <summary>
        /// 收入, 支出 and 余额 are decimal, so a sum such as 0.1 + 0.2 comes out exactly 0.3, not the
        /// 0.30000000000000004 a double gives.
        /// </summary>
        private decimal _收入;
        public decimal 收入
        {
            get { return _收入; }
            set { _收入 = value; }
        }

        private decimal _支出;
        public decimal 支出
        {
            get { return _支出; }
            set { _支出 = value; }
        }

        private decimal _余额;
        public decimal 余额
        {
            get { return _余额; }
            set { _余额 = value; }
        }

        private decimal _别人欠我;
        public decimal 别人欠我
        {
            get { return _别人欠我; }
            set { _别人欠我 = value; }
        }

        private decimal _我欠别人;
        public decimal 我欠别人
        {
            get { return _我欠别人; }
            set { _我欠别人 = value; }
        }
        private string _备注;
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        public o_Piao_In()
        {

            _记录票ID = 0;
            _银行ID = 0;
            // DateTime is a value type and cannot be null, so its smallest representable value
            // stands in as the unset default.
            _日期 = DateTime.MinValue;
            _分类 = "";
            _往来 = "";
            _摘要 = "";
            _商品增减 = "";
            _收入 = 0;
            _支出 = 0;
            _余额 = 0;
            _别人欠我 = 0;
            _我欠别人 = 0;
            _备注 = "";
        }
    }

}
