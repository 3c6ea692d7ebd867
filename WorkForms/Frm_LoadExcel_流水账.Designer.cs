using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace WorkForms
{
    public partial class Frm_LoadExcel_流水账
    {
        private TextBox txt_文件名;
        private Label lb_状态;
        private DataGridView dgv_Main;

        private void InitializeComponent()
        {
            Panel panel_工具 = new Panel { Dock = DockStyle.Top, Height = 70 };
            Panel panel_表格 = new Panel { Dock = DockStyle.Fill, Name = "panel_表格" };
            this.txt_文件名 = CommonX.Add(panel_工具, new TextBox(), "txt_文件名", "", 12, 10, 420, 22);
            CommonX.Add(panel_工具, new Button(), "btn_选择文件", "选择文件...", 440, 8, 90, 26).Click += this.btn_选择文件_Click;
            CommonX.Add(panel_工具, new Button(), "btn_读取", "读取", 536, 8, 70, 26).Click += this.btn_读取_Click;
            CommonX.Add(panel_工具, new Button(), "btn_导入", "导入", 612, 8, 70, 26).Click += this.btn_导入_Click;
            this.lb_状态 = CommonX.Add(panel_工具, new Label(), "lb_状态", "选择一个 .xls 或 .xlsx 文件，第一行是列名：" + string.Join("、", 列名), 12, 42, 670, 22);
            this.dgv_Main = new DataGridView { AllowUserToAddRows = false, Dock = DockStyle.Fill, Name = "dgv_Main", ReadOnly = true };
            foreach (string c in 列名)
            {
                this.dgv_Main.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c, HeaderText = c, Name = "col_" + c, Width = 72 });
            }
            this.dgv_Main.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "错误", HeaderText = "错误", Name = "col_错误", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, MinimumWidth = 150 });
            panel_表格.Controls.Add(this.dgv_Main);
            panel_表格.Click += this.panel_表格_Click;
            this.panel_Main.Controls.Add(panel_表格);
            this.panel_Main.Controls.Add(panel_工具);
            this.ClientSize = new Size(800, 560);
            this.Name = "Frm_LoadExcel_流水账";
            this.Text = "导入流水账";
            this.Load += this.Frm_LoadExcel_流水账_Load;
        }
    }
}
