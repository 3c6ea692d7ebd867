namespace Common
{
    using DevComponents.DotNetBar;
    using System;
    using System.Windows.Forms;

    public partial class DateInterval
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dtp_FromTime = Lay.DateBox("dtp_FromTime", "yyyy-MM-dd", 0, 2, 100, this.dtp_ValueChanged);
            this.dtp_ToTime = Lay.DateBox("dtp_ToTime", "yyyy-MM-dd", 0, 2, 100, this.dtp_ValueChanged);
            this.lb_In = new Label().At("lb_In", 0, 0, 18, 16, "至");
            this.btn_Select = new ButtonX().At("btn_Select", 0, 0, 48, 23, "选择");
            this.btn_Select.Click += this.btn_Select_Click;
            this.btn_PreMonth = new ButtonX().At("btn_PreMonth", 0, 0, 48, 23, "上月");
            this.btn_PreMonth.Click += this.btn_PreMonth_Click;
            EventHandler click = this.toolStripMenuItem_Click;
            this.toolStripMenuItem1 = new ToolStripMenuItem("今天", null, click);
            this.toolStripMenuItem2 = new ToolStripMenuItem("本月", null, click);
            this.toolStripMenuItem3 = new ToolStripMenuItem("本年", null, click);
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripMenuItem4 = new ToolStripMenuItem("上月", null, click);
            this.toolStripMenuItem5 = new ToolStripMenuItem("上年", null, click);
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripMenuItem6 = new ToolStripMenuItem("选择某天...", null, click);
            this.toolStripMenuItem7 = new ToolStripMenuItem("选择某月...", null, click);
            this.contextMenu = new ContextMenuStrip(this.components) { Name = "contextMenu" };
            this.contextMenu.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripMenuItem3, this.toolStripSeparator1,
                this.toolStripMenuItem4, this.toolStripMenuItem5, this.toolStripSeparator2, this.toolStripMenuItem6, this.toolStripMenuItem7 });
            this.Controls.AddRange(new Control[] { this.dtp_FromTime, this.lb_In, this.dtp_ToTime, this.btn_Select, this.btn_PreMonth });
            this.Name = "DateInterval";
            this.SetHorizontal(true);
        }
    }
}
