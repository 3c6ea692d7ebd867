namespace Common
{
    using DevComponents.Editors.DateTimeAdv;

    public partial class FrmD_MonthSelected
    {
        private DateTimeInput dtp_Month;

        private void InitializeComponent()
        {
            this.dtp_Month = Lay.DateBox("dtp_Month", "yyyy-MM", 20, 20, 120, null);
            this.panel_Main.Controls.Add(this.dtp_Month);
            this.ClientSize = new System.Drawing.Size(220, 140);
            this.Name = "FrmD_MonthSelected";
            this.Text = "选择月份";
        }
    }
}
