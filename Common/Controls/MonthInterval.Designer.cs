namespace Common.Controls
{
    using DevComponents.DotNetBar;
    using System;
    using System.Windows.Forms;

    public partial class MonthInterval
    {
        private void InitializeComponent()
        {
            this.dtp_From = Lay.DateBox("dtp_From", "yyyy-MM", 0, 2, 80, this.dtp_ValueChanged);
            this.dtp_To = Lay.DateBox("dtp_To", "yyyy-MM", 0, 2, 80, this.dtp_ValueChanged);
            this.lb_To = new Label().At("lb_To", 0, 0, 18, 16, "至");
            this.btn_Switch = new ButtonX().At("btn_Switch", 0, 0, 48, 23, "全年");
            this.btn_Switch.Click += this.btn_Switch_Click;
            this.Controls.AddRange(new Control[] { this.dtp_From, this.lb_To, this.dtp_To, this.btn_Switch });
            this.Name = "MonthInterval";
            this.Load += this.MonthInterval_Load;
            this.SetHorizontal(true);
        }
    }
}
