using System.Windows.Forms;

namespace Common
{
    partial class Frm_往来
    {
        private Panel p_top;
        private TextBox txt_查找;
        private Button btn_刷新, btn_新增, btn_修改, btn_删除;
        private DataGridView dgvList;

        private void InitializeComponent()
        {
            this.p_top = new Panel { Name = "p_top" };
            this.txt_查找 = new TextBox { Name = "txt_查找" };
            this.btn_刷新 = new Button { Name = "btn_刷新" };
            this.btn_新增 = new Button { Name = "btn_新增" };
            this.btn_修改 = new Button { Name = "btn_修改" };
            this.btn_删除 = new Button { Name = "btn_删除" };
            this.dgvList = new DataGridView { Name = "dgvList" };
            BasicData.布局列表(this.panel_Main, this._isShowPl_top, this.p_top, this.txt_查找, this.dgvList, this.btn_刷新, this.btn_新增, this.btn_修改, this.btn_删除);
            this.txt_查找.TextChanged += new System.EventHandler(this.txt_查找_TextChanged);
            this.btn_刷新.Click += new System.EventHandler(this.btn_刷新_Click);
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            this.dgvList.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            this.Load += new System.EventHandler(this.Frm_往来_Load);
            this.Name = "Frm_往来";
            this.Text = "往来单位";
        }
    }
}
