namespace Common.Controls
{
    using DevComponents.DotNetBar;
    using DevComponents.Editors.DateTimeAdv;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MonthInterval
    {
        private void InitializeComponent()
        {
            this.dtp_From = new DateTimeInput();
            this.lb_To = new Label();
            this.dtp_To = new DateTimeInput();
            this.btn_Switch = new ButtonX();
            this.dtp_From.Format = DateTimePickerFormat.Custom;
            this.dtp_From.CustomFormat = "yyyy-MM";
            this.dtp_From.Location = new Point(0, 2);
            this.dtp_From.Name = "dtp_From";
            this.dtp_From.ShowUpDown = true;
            this.dtp_From.Size = new Size(80, 21);
            this.dtp_From.ValueChanged += new EventHandler(this.dtp_ValueChanged);
            this.lb_To.Name = "lb_To";
            this.lb_To.Size = new Size(18, 16);
            this.lb_To.Text = "至";
            this.dtp_To.Format = DateTimePickerFormat.Custom;
            this.dtp_To.CustomFormat = "yyyy-MM";
            this.dtp_To.Name = "dtp_To";
            this.dtp_To.ShowUpDown = true;
            this.dtp_To.Size = new Size(80, 21);
            this.dtp_To.ValueChanged += new EventHandler(this.dtp_ValueChanged);
            this.btn_Switch.Name = "btn_Switch";
            this.btn_Switch.Size = new Size(48, 23);
            this.btn_Switch.Text = "全年";
            this.btn_Switch.Click += new EventHandler(this.btn_Switch_Click);
            this.Controls.AddRange(new Control[] { this.dtp_From, this.lb_To, this.dtp_To, this.btn_Switch });
            this.Name = "MonthInterval";
            this.Load += new EventHandler(this.MonthInterval_Load);
            this.SetHorizontal(true);
        }
    }
}
