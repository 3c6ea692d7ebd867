namespace Common
{
    using DevComponents.Editors.DateTimeAdv;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmD_MonthSelected
    {
        private DateTimeInput dtp_Month;

        private void InitializeComponent()
        {
            this.dtp_Month = new DateTimeInput();
            this.dtp_Month.CustomFormat = "yyyy-MM";
            this.dtp_Month.Format = DateTimePickerFormat.Custom;
            this.dtp_Month.Location = new Point(20, 20);
            this.dtp_Month.Name = "dtp_Month";
            this.dtp_Month.ShowUpDown = true;
            this.dtp_Month.Size = new Size(120, 21);
            this.panel_Main.Controls.Add(this.dtp_Month);
            this.ClientSize = new Size(220, 140);
            this.Name = "FrmD_MonthSelected";
            this.Text = "选择月份";
        }
    }
}
