namespace Frame
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Frm_调试信息
    {
        /// <summary>
        /// tabPage1: the SQL log grid dgv_Sql; tabPage2: where the selected statement was run from (listStack); panel1 below it holds the clear and close buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.dgv_Sql = new DataGridView();
            this.发生时间 = new DataGridViewTextBoxColumn();
            this.耗时ms = new DataGridViewTextBoxColumn();
            this.记录条数 = new DataGridViewTextBoxColumn();
            this.sql = new DataGridViewTextBoxColumn();
            this.tabPage2 = new TabPage();
            this.txt_1 = new TextBox();
            this.panel1 = new Panel();
            this.btn_Delete_SqlCMD = new Button();
            this.button2 = new Button();
            DataGridViewTextBoxColumn[] cols = { this.发生时间, this.耗时ms, this.记录条数, this.sql };
            string[] names = { "发生时间", "耗时ms", "记录条数", "sql" };
            for (int i = 0; i < cols.Length; i++)
            {
                cols[i].HeaderText = names[i];
                cols[i].Name = names[i];
            }
            this.发生时间.Width = 140;
            this.sql.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgv_Sql.AllowUserToAddRows = false;
            this.dgv_Sql.Columns.AddRange(cols);
            this.dgv_Sql.Dock = DockStyle.Fill;
            this.dgv_Sql.Name = "dgv_Sql";
            this.dgv_Sql.ReadOnly = true;
            this.tabPage1.Controls.Add(this.dgv_Sql);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "SQL";
            this.dgv_Sql.SelectionChanged += (s, e) => this.txt_1.Text = this.dgv_Sql.CurrentRow == null ? "" : (string)this.dgv_Sql.CurrentRow.Tag;
            this.txt_1.Dock = DockStyle.Fill;
            this.txt_1.Multiline = true;
            this.txt_1.Name = "txt_1";
            this.txt_1.ReadOnly = true;
            this.txt_1.ScrollBars = ScrollBars.Both;
            this.tabPage2.Controls.Add(this.txt_1);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "调用位置";
            this.tabPage2.Click += new EventHandler(this.tabPage2_Click);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.btn_Delete_SqlCMD.Location = new Point(8, 6);
            this.btn_Delete_SqlCMD.Name = "btn_Delete_SqlCMD";
            this.btn_Delete_SqlCMD.Size = new Size(90, 24);
            this.btn_Delete_SqlCMD.Text = "清空";
            this.btn_Delete_SqlCMD.Click += new EventHandler(this.btn_Delete_SqlCMD_Click);
            this.button2.Location = new Point(104, 6);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 24);
            this.button2.Text = "关闭";
            this.button2.Click += new EventHandler(this.button2_Click);
            this.panel1.Controls.Add(this.btn_Delete_SqlCMD);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(800, 36);
            this.ClientSize = new Size(800, 500);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_调试信息";
            this.Load += (s, e) => this.LoadSqlLog(50);
        }
    }
}
