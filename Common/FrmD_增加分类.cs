/*
 * Add/edit dialog for a category. Load copies obj into the fields and titles the window with the
 * operator type. OK trims the fields back into obj, derives 分类编码 from the name through
 * CommonBiz.ShuRuMa, and leaves the save to BasicData.保存 with a duplicate check.
 */
using Common;
using Frame;
using Parameters;
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_增加分类 : FrmBaseDialog
    {
        public o_FenLei obj = new o_FenLei();

        /// <summary>
        /// The operator type starts empty until the caller sets it.
        /// </summary>
        public FrmD_增加分类()
        {
            _strOperatorType = "";
            InitializeComponent();

        }

        private void FrmD_增加分类_Load(object sender, EventArgs e)
        {
            this.Text = _strOperatorType + "分类";
            this.txt_分类名称.Text = obj.分类名称;
            this.cb_收入或支出.Text = obj.收入或支出;
            this.cb_商品增减.Text = obj.商品增减;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            obj.分类名称 = this.txt_分类名称.Text.Trim();
            obj.收入或支出 = this.cb_收入或支出.Text.Trim();
            obj.商品增减 = this.cb_商品增减.Text.Trim();
            obj.分类编码 = CommonBiz.ShuRuMa(obj.分类名称);
            db_FenLei db = new db_FenLei();
            // The existence check is a lambda, so it reads the name and 分类ID already written to
            // obj.
            BasicData.保存(this, obj.分类名称, () => db.isExist(obj.分类名称, obj.分类ID), db, obj);
        }
    }
}
