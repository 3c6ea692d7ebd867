namespace Common
{
    using DevComponents.DotNetBar;
    using System;
    using System.Windows.Forms;

    public partial class MagicQuery
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStripMenuItem1 = new ToolStripMenuItem("删除此条件", null, this.toolStripMenuItem1_Click);
            this.toolStripMenuItem2 = new ToolStripMenuItem("清空所有条件", null, this.toolStripMenuItem2_Click);
            this.contextMenuStrip1 = new ContextMenuStrip(this.components) { Name = "contextMenuStrip1" };
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2 });
            this.Panel_Conds = new Panel { AutoScroll = true, Dock = DockStyle.Fill, Name = "Panel_Conds", ContextMenuStrip = this.contextMenuStrip1 };
            this.btn_添加条件 = new ButtonX().At("btn_添加条件", 4, 4, 72, 24, "添加条件");
            this.btn_添加条件.Click += this.btn_添加条件_Click;
            this.btn_查询 = new ButtonX { Visible = this.m_show_queryButton }.At("btn_查询", 4, 32, 72, 24, "查询");
            this.btn_查询.Click += this.btn_查询_Click;
            this.panel_Right = new Panel { Dock = DockStyle.Right, Name = "panel_Right", Width = 80 };
            this.panel_Right.Controls.AddRange(new Control[] { this.btn_添加条件, this.btn_查询 });
            this.dataGridView3 = new DataGridView { AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, Dock = DockStyle.Fill, Name = "dataGridView3" };
            foreach (string col in new[] { "关系", "列名", "符号", "值" })
            {
                this.dataGridView3.Columns.Add(col, col);
            }
            this.panel_Bottom = new Panel { Dock = DockStyle.Bottom, Height = 80, Name = "panel_Bottom" };
            this.panel_Bottom.Controls.Add(this.dataGridView3);
            this.Controls.AddRange(new Control[] { this.Panel_Conds, this.panel_Right, this.panel_Bottom });
            this.Name = "MagicQuery";
            this.Size = new System.Drawing.Size(520, 200);
        }
    }
}
