using System.Windows.Forms;

namespace Common
{
    partial class Frm_摘要
    {
        private Panel p_top;
        private TextBox txt_查找;
        private Button btn_刷新, btn_新增, btn_修改, btn_删除;
        private DataGridView dgvList;

        private void InitializeComponent()
        {
            BasicData.布局列表(this.panel_Main, this._isShowPl_top, out this.p_top, out this.txt_查找, out this.dgvList,
                out this.btn_刷新, out this.btn_新增, out this.btn_修改, out this.btn_删除, db, 刷新列表, 编辑);
            this.dgvList.CellDoubleClick += this.dgvList_CellDoubleClick;
            this.Load += (s, e) => 刷新列表();
            this.Name = "Frm_摘要";
            this.Text = "摘要";
        }
    }
}
