/*
 * List form for goods. It fills the grid from a search on the search box text and starts the edit
 * action on a double-click.
 */
using Common;
using Frame;
using Parameters;
using System.Windows.Forms;

namespace Common
{
    public partial class Frm_商品 : FrmBaseFrame
    {
        private db_Goods db = new db_Goods();

        #region 初始化
        public Frm_商品()
        {
            this._isShowPl_top = true;   //展示p_top        
            InitializeComponent();

        }
        #endregion

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.btn_修改.PerformClick();
        }

        private void 刷新列表()
        {
            this.dgvList.DataSource = db.Select_查找(this.txt_查找.Text).Tables[0];
        }

        private Form 编辑(int id)
        {
            // Id 0 means add, with an empty o_Goods; otherwise the first record with that 商品ID is
            // edited.
            return new FrmD_新增商品 { _strOperatorType = id == 0 ? "新增" : "修改", obj = id == 0 ? new o_Goods() : db.SelectObjs<o_Goods>("商品ID=" + id)[0] };
        }
    }
}
