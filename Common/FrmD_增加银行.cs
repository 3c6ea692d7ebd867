/*
 * Add/edit dialog for a bank account. Load copies the account's fields from obj, with the sort
 * number shown as text. OK trims them back into obj and saves through BasicData.保存 with an
 * existence check on the bank name and 银行ID.
 */
using Frame;
using Parameters;
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_增加银行 : FrmBaseDialog
    {
        public o_YinHang obj = new o_YinHang();

        /// <summary>
        /// The operator type starts empty until the caller sets it.
        /// </summary>
        public FrmD_增加银行()
        {
            _strOperatorType = "";
            InitializeComponent();

        }

        private void FrmD_增加银行_Load(object sender, EventArgs e)
        {
            this.Text = _strOperatorType + "银行账户";
            this.txt_银行名称.Text = obj.银行名称;
            this.txt_户名.Text = obj.户名;
            this.txt_卡号.Text = obj.卡号;
            this.txt_图片编号.Text = obj.图片编号;
            this.txt_排序.Text = obj.排序.ToString();
            this.txt_备注.Text = obj.备注;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            obj.银行名称 = this.txt_银行名称.Text.Trim();
            obj.户名 = this.txt_户名.Text.Trim();
            obj.卡号 = this.txt_卡号.Text.Trim();
            obj.图片编号 = this.txt_图片编号.Text.Trim();
            // An empty or non-numeric 排序 is stored as 0, because TryParse sets n to 0 when it
            // fails.
            int.TryParse(this.txt_排序.Text, out int n);
            obj.排序 = n;
            obj.备注 = this.txt_备注.Text.Trim();
            db_YinHang db = new db_YinHang();
            BasicData.保存(this, obj.银行名称, () => db.isExist(obj.银行名称, obj.银行ID), db, obj);
        }
    }
}
