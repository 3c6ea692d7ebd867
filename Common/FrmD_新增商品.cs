/*
 * Add/edit dialog for a product. Load loads the category list and fills the fields from obj. OK
 * writes the trimmed values back, derives 拼音码 from the product name, and saves through
 * BasicData.保存 with an existence check on the name and 商品ID.
 */
using Frame;
using Parameters;
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_新增商品 : FrmBaseDialog
    {
        public o_Goods obj = new o_Goods();

        #region 初始化

        /// <summary>
        /// The operator type starts empty until the caller sets it.
        /// </summary>
        public FrmD_新增商品()
        {
            _strOperatorType = "";
            InitializeComponent();
        }
        #endregion

        private void FrmD_新增商品_Load(object sender, EventArgs e)
        {
            this.Text = _strOperatorType + "商品";
            // The category items are loaded before Text is set from obj.分类编号 below.
            this.cb_分类编号.LoadData();
            this.txt_品名.Text = obj.品名;
            this.txt_条码.Text = obj.条码;
            this.txt_售价.Text = obj.售价.ToString();
            this.cb_分类编号.Text = obj.分类编号;
            this.txt_商品备注.Text = obj.商品备注;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            obj.品名 = this.txt_品名.Text.Trim();
            obj.条码 = this.txt_条码.Text.Trim();
            // A price that fails to parse is stored as 0, because TryParse sets d to 0 when it
            // fails.
            decimal.TryParse(this.txt_售价.Text, out decimal d);
            obj.售价 = d;
            obj.分类编号 = this.cb_分类编号.Text.Trim();
            obj.商品备注 = this.txt_商品备注.Text.Trim();
            obj.拼音码 = CommonBiz.ShuRuMa(obj.品名);
            db_Goods db = new db_Goods();
            BasicData.保存(this, obj.品名, () => db.isExist(obj.品名, obj.商品ID), db, obj);
        }
    }
}
