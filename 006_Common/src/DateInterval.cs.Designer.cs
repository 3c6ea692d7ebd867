namespace Common
{
    using DevComponents.DotNetBar;
    using DevComponents.Editors.DateTimeAdv;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class DateInterval
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dtp_FromTime = new DateTimeInput();
            this.lb_In = new Label();
            this.dtp_ToTime = new DateTimeInput();
            this.btn_Select = new ButtonX();
            this.lb_PreMonth = new ButtonX();
            this.contextMenu = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem("今天");
            this.toolStripMenuItem2 = new ToolStripMenuItem("本月");
            this.toolStripMenuItem3 = new ToolStripMenuItem("本年");
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripMenuItem4 = new ToolStripMenuItem("上月");
            this.toolStripMenuItem5 = new ToolStripMenuItem("上年");
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripMenuItem6 = new ToolStripMenuItem("选择某天...");
            this.toolStripMenuItem7 = new ToolStripMenuItem("选择某月...");
            this.contextMenu.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripMenuItem3, this.toolStripSeparator1,
                this.toolStripMenuItem4, this.toolStripMenuItem5, this.toolStripSeparator2, this.toolStripMenuItem6, this.toolStripMenuItem7 });
            foreach (ToolStripItem item in this.contextMenu.Items)
            {
                if (item is ToolStripMenuItem)
                    item.Click += new EventHandler(this.toolStripMenuItem_Click);
            }
            this.contextMenu.Name = "contextMenu";
            this.dtp_FromTime.Format = DateTimePickerFormat.Custom;
            this.dtp_FromTime.CustomFormat = "yyyy-MM-dd";
            this.dtp_FromTime.Location = new Point(0, 2);
            this.dtp_FromTime.Name = "dtp_FromTime";
            this.dtp_FromTime.Size = new Size(100, 21);
            this.dtp_FromTime.ValueChanged += new EventHandler(this.dtp_ValueChanged);
            this.lb_In.Name = "lb_In";
            this.lb_In.Size = new Size(18, 16);
            this.lb_In.Text = "至";
            this.dtp_ToTime.Format = DateTimePickerFormat.Custom;
            this.dtp_ToTime.CustomFormat = "yyyy-MM-dd";
            this.dtp_ToTime.Name = "dtp_ToTime";
            this.dtp_ToTime.Size = new Size(100, 21);
            this.dtp_ToTime.ValueChanged += new EventHandler(this.dtp_ValueChanged);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new Size(48, 23);
            this.btn_Select.Text = "选择";
            this.btn_Select.Click += new EventHandler(this.btn_Select_Click);
            this.lb_PreMonth.Name = "lb_PreMonth";
            this.lb_PreMonth.Size = new Size(48, 23);
            this.lb_PreMonth.Text = "上月";
            this.lb_PreMonth.Click += new EventHandler(this.lb_PreMonth_Click);
            this.Controls.AddRange(new Control[] { this.dtp_FromTime, this.lb_In, this.dtp_ToTime, this.btn_Select, this.lb_PreMonth });
            this.Name = "DateInterval";
            this.SetHorizontal(true);
        }
    }
}
