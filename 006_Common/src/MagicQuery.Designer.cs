namespace Common
{
    using DevComponents.DotNetBar;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MagicQuery
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem("删除此条件");
            this.toolStripMenuItem2 = new ToolStripMenuItem("清空所有条件");
            this.Panel_Conds = new Panel();
            this.panel_Right = new Panel();
            this.panel_Bottom = new Panel();
            this.btn_添加条件 = new ButtonX();
            this.btn_查询 = new ButtonX();
            this.dataGridView3 = new DataGridView();
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2 });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
            this.Panel_Conds.AutoScroll = true;
            this.Panel_Conds.Dock = DockStyle.Fill;
            this.Panel_Conds.Name = "Panel_Conds";
            this.Panel_Conds.ContextMenuStrip = this.contextMenuStrip1;
            this.btn_添加条件.Location = new Point(4, 4);
            this.btn_添加条件.Name = "btn_添加条件";
            this.btn_添加条件.Size = new Size(72, 24);
            this.btn_添加条件.Text = "添加条件";
            this.btn_添加条件.Click += new EventHandler(this.btn_添加条件_Click);
            this.btn_查询.Location = new Point(4, 32);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new Size(72, 24);
            this.btn_查询.Text = "查询";
            this.btn_查询.Visible = this.m_show_checkbox;
            this.btn_查询.Click += new EventHandler(this.btn_查询_Click);
            this.panel_Right.Controls.AddRange(new Control[] { this.btn_添加条件, this.btn_查询 });
            this.panel_Right.Dock = DockStyle.Right;
            this.panel_Right.Name = "panel_Right";
            this.panel_Right.Width = 80;
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.ReadOnly = true;
            this.dataGridView3.RowHeadersVisible = false;
            this.dataGridView3.Columns.Add("关系", "关系");
            this.dataGridView3.Columns.Add("列名", "列名");
            this.dataGridView3.Columns.Add("符号", "符号");
            this.dataGridView3.Columns.Add("值", "值");
            this.dataGridView3.Dock = DockStyle.Fill;
            this.dataGridView3.Name = "dataGridView3";
            this.panel_Bottom.Controls.Add(this.dataGridView3);
            this.panel_Bottom.Dock = DockStyle.Bottom;
            this.panel_Bottom.Height = 80;
            this.panel_Bottom.Name = "panel_Bottom";
            this.Controls.AddRange(new Control[] { this.Panel_Conds, this.panel_Right, this.panel_Bottom });
            this.Name = "MagicQuery";
            this.Size = new Size(520, 200);
        }
    }
}
