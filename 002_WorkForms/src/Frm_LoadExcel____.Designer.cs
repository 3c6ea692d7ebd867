using System.Drawing;
using System.Windows.Forms;

namespace WorkForms
{
    public partial class Frm_LoadExcel_流水账
    {
        private Panel panel_工具;
        private TextBox txt_文件名;
        private Button btn_选择文件;
        private Button btn_读取;
        private Button btn_导入;
        private Label lb_状态;
        private Panel tabControlPanel2;
        private DataGridView dgv_Main;

        private void InitializeComponent()
        {
            this.panel_工具 = new Panel();
            this.txt_文件名 = new TextBox();
            this.btn_选择文件 = new Button();
            this.btn_读取 = new Button();
            this.btn_导入 = new Button();
            this.lb_状态 = new Label();
            this.tabControlPanel2 = new Panel();
            this.dgv_Main = new DataGridView();
            this.panel_工具.Dock = DockStyle.Top;
            this.panel_工具.Size = new Size(800, 70);
            this.txt_文件名.Location = new Point(12, 10);
            this.txt_文件名.Name = "txt_文件名";
            this.txt_文件名.Size = new Size(420, 22);
            this.btn_选择文件.Location = new Point(440, 8);
            this.btn_选择文件.Name = "btn_选择文件";
            this.btn_选择文件.Size = new Size(90, 26);
            this.btn_选择文件.Text = "选择文件...";
            this.btn_选择文件.Click += new System.EventHandler(this.btn_选择文件_Click);
            this.btn_读取.Location = new Point(536, 8);
            this.btn_读取.Name = "btn_读取";
            this.btn_读取.Size = new Size(70, 26);
            this.btn_读取.Text = "读取";
            this.btn_读取.Click += new System.EventHandler(this.btn_读取_Click);
            this.btn_导入.Location = new Point(612, 8);
            this.btn_导入.Name = "btn_导入";
            this.btn_导入.Size = new Size(70, 26);
            this.btn_导入.Text = "导入";
            this.btn_导入.Click += new System.EventHandler(this.btn_导入_Click);
            this.lb_状态.Location = new Point(12, 42);
            this.lb_状态.Name = "lb_状态";
            this.lb_状态.Size = new Size(670, 22);
            this.lb_状态.Text = "选择一个 .xls 或 .xlsx 文件，第一行是列名：" + string.Join("、", 列名);
            this.panel_工具.Controls.AddRange(new Control[] { this.txt_文件名, this.btn_选择文件, this.btn_读取, this.btn_导入, this.lb_状态 });
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.Dock = DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            foreach (string c in new string[] { "日期", "账户", "分类", "往来", "摘要", "收入", "支出", "备注", "错误" })
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.DataPropertyName = c;
                col.HeaderText = c;
                col.Name = "col_" + c;
                col.Width = 72;
                this.dgv_Main.Columns.Add(col);
            }
            this.dgv_Main.Columns["col_错误"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgv_Main.Columns["col_错误"].MinimumWidth = 150;
            this.tabControlPanel2.Controls.Add(this.dgv_Main);
            this.tabControlPanel2.Dock = DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Click += new System.EventHandler(this.tabControlPanel2_Click);
            this.panel_Main.Controls.Add(this.tabControlPanel2);
            this.panel_Main.Controls.Add(this.panel_工具);
            this.ClientSize = new Size(800, 560);
            this.Name = "Frm_LoadExcel_流水账";
            this.Text = "导入流水账";
            this.Load += new System.EventHandler(this.Frm_LoadExcel_商品资料_Load);
        }
    }
}
