/*
 * List form for banks. It loads the search result into the grid when the form loads, and a
 * double-click opens editing only when a row is selected.
 */
using Common;
using Frame;
using Parameters;
using System;
using System.Windows.Forms;

namespace Common
{ 
    public partial class Frm_银行 : FrmBaseFrame
    {
        private db_YinHang db = new db_YinHang();

        #region 初始化
        public Frm_银行()
        {

            this._isShowPl_top = true;   //展示p_top        
            InitializeComponent();

        }
        #endregion         

        private void Frm_银行_Load(object sender, EventArgs e)
        {
            加载数据();
        }

        private void 加载数据()
        {
            this.dgvList.DataSource = db.Select_查找(this.txt_查找.Text).Tables[0];
        }

        private bool 检查数据()
        {
            // A selected ID above zero counts as a valid row.
            return BasicData.选中ID(this.dgvList) > 0;
        }

        private void 修改记录()
        {
            if (检查数据())
            {
                this.btn_修改.PerformClick();
            }
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            修改记录();
        }

        private Form 编辑(int id)
        {
            // Id 0 opens the add dialog with a new o_YinHang; other ids load the record with that
            // 银行ID.
            return new FrmD_增加银行 { _strOperatorType = id == 0 ? "新增" : "修改", obj = id == 0 ? new o_YinHang() : db.SelectObjs<o_YinHang>("银行ID=" + id)[0] };
        }
    }
}
