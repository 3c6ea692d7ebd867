/*
 * Add/edit dialog for a summary text. Load shows obj.摘要 in the window and titles it with the
 * operator type. OK trims the text, derives 摘要拼音码 from it, and saves through BasicData.保存 with an
 * existence check on the text and 摘要ID.
 */
using Frame;
using Parameters;
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_增加摘要 : FrmBaseDialog
    { 
        public o_ZhaiYao obj = new o_ZhaiYao();

        public FrmD_增加摘要()
        {


            // The operator type starts empty until the caller sets it.
            _strOperatorType = "";
            InitializeComponent();

        }

        private void FrmD_增加摘要_Load(object sender, EventArgs e)
        {
            this.Text = _strOperatorType + "摘要";
            this.txt_摘要.Text = obj.摘要;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            obj.摘要 = this.txt_摘要.Text.Trim();
            obj.摘要拼音码 = CommonBiz.ShuRuMa(obj.摘要);
            db_ZhaiYao db = new db_ZhaiYao();
            BasicData.保存(this, obj.摘要, () => db.isExist(obj.摘要, obj.摘要ID), db, obj);
        }
    }
}
