namespace Frame
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Frm_调试信息
    {
        private void InitializeComponent()
        {
            this.dgv_Sql = new DataGridView { AllowUserToAddRows = false, Dock = DockStyle.Fill, Name = "dgv_Sql", ReadOnly = true };
            DataGridViewTextBoxColumn[] cols = { this.发生时间 = new DataGridViewTextBoxColumn { Width = 140 }, this.耗时ms = new DataGridViewTextBoxColumn(), this.记录条数 = new DataGridViewTextBoxColumn(), this.sql = new DataGridViewTextBoxColumn { AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill } };
            string[] names = { "发生时间", "耗时ms", "记录条数", "sql" };
            for (int i = 0; i < cols.Length; i++)
            {
                cols[i].HeaderText = cols[i].Name = names[i];
            }
            this.dgv_Sql.Columns.AddRange(cols);
            this.txt_调用位置 = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both };
            this.dgv_Sql.SelectionChanged += (s, e) => this.txt_调用位置.Text = this.dgv_Sql.CurrentRow == null ? "" : (string)this.dgv_Sql.CurrentRow.Tag;
            this.tabPage1 = new TabPage("SQL") { Controls = { this.dgv_Sql } };
            this.tabPage2 = new TabPage("调用位置") { Controls = { this.txt_调用位置 } };
            this.tabPage2.Click += new EventHandler(this.tabPage2_Click);
            this.tabControl1 = new TabControl { Dock = DockStyle.Fill, Controls = { this.tabPage1, this.tabPage2 } };
            this.panel1 = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            CommonX.Add(this.panel1, this.btn_Delete_SqlCMD = new Button(), "btn_Delete_SqlCMD", "清空", 8, 6, 90, 24).Click += new EventHandler(this.btn_Delete_SqlCMD_Click);
            CommonX.Add(this.panel1, this.button2 = new Button(), "button2", "关闭", 104, 6, 75, 24).Click += new EventHandler(this.button2_Click);
            this.ClientSize = new Size(800, 500);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_调试信息";
            this.Load += (s, e) => this.LoadSqlLog(50);
        }
    }
}
