using System.Windows.Forms;

namespace Common
{
    partial class Frm_银行
    {
        private Panel p_top;
        private TextBox txt_查找;
        private Button btn_刷新, btn_新增, btn_修改, btn_删除;
        private DataGridView dgvList;

        private void InitializeComponent()
        {
            BasicData.布局列表(this.panel_Main, this._isShowPl_top, out this.p_top, out this.txt_查找, out this.dgvList,
                out this.btn_刷新, out this.btn_新增, out this.btn_修改, out this.btn_删除, db, 加载数据, 编辑);
            this.dgvList.CellDoubleClick += this.dgvList_CellDoubleClick;
            this.Load += this.Frm_银行_Load;
            this.Name = "Frm_银行";
            this.Text = "银行账户";
        }
    }
}
