/*
 * List form for categories. The grid shows the search result for the search box text, refreshed on
 * every text change or when the refresh button is pressed.
 */
using Common;
using Frame;
using Parameters;
using System;
using System.Windows.Forms;

namespace Common
{ 
    public partial class Frm_分类 : FrmBaseFrame
    {
        private db_FenLei db = new db_FenLei();

        #region 初始化
        public Frm_分类()
        {

            this._isShowPl_top = true;   //展示p_top        
            InitializeComponent();

        }
        #endregion 

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.btn_修改.PerformClick();
        }

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            刷新列表();
        }

        private void txt_查找_TextChanged(object sender, EventArgs e)
        {
            刷新列表();
        }

        private void 刷新列表()
        {
            this.dgvList.DataSource = db.Select_查找(this.txt_查找.Text).Tables[0];
        }

        /// <summary>
        /// An id of 0 opens the add dialog with a new object. Any other id loads the matching
        /// category by 分类ID and opens it in edit mode.
        /// </summary>
        private Form 编辑(int id)
        {
            return new FrmD_增加分类 { _strOperatorType = id == 0 ? "新增" : "修改", obj = id == 0 ? new o_FenLei() : db.SelectObjs<o_FenLei>("分类ID=" + id)[0] };
        }
    }
}
