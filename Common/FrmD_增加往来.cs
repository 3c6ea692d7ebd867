/*
 * Add/edit dialog for a business partner. Load fills the name, contact and remark boxes from obj
 * and titles the window with the operator type. OK writes the trimmed values back and derives 编码
 * from the name.
 */
using Common;
using Frame;
using Parameters;
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_增加往来 : FrmBaseDialog
    { 
        public o_WangLai obj = new o_WangLai();

        /// <summary>
        /// The operator type starts empty until the caller sets it.
        /// </summary>
        public FrmD_增加往来()
        {
            _strOperatorType = "";
            InitializeComponent();

        }

        private void FrmD_增加往来_Load(object sender, EventArgs e)
        {
            this.Text = _strOperatorType + "往来单位";
            this.txt_名称.Text = obj.名称;
            this.txt_联系方式.Text = obj.联系方式;
            this.txt_备注.Text = obj.备注;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            obj.名称 = this.txt_名称.Text.Trim();
            obj.联系方式 = this.txt_联系方式.Text.Trim();
            obj.备注 = this.txt_备注.Text.Trim();
            obj.编码 = CommonBiz.ShuRuMa(obj.名称);
            db_WangLai db = new db_WangLai();
            // Saving goes through BasicData.保存, with a lambda that checks the trimmed name
            // together with the record's own 往来ID.
            BasicData.保存(this, obj.名称, () => db.isExist(obj.名称, obj.往来ID), db, obj);
        }
    }
}
