namespace Common
{
    using System.Windows.Forms;

    public partial class FrmD_ChooseDays
    {
        private MonthCalendar monthCalendar1;

        private void InitializeComponent()
        {
            this.monthCalendar1 = new MonthCalendar { MaxSelectionCount = 1, Name = "monthCalendar1", Location = new System.Drawing.Point(8, 8) };
            this.monthCalendar1.DateSelected += new DateRangeEventHandler(this.monthCalendar1_DateSelected);
            this.panel_Main.Controls.Add(this.monthCalendar1);
            this.ClientSize = new System.Drawing.Size(260, 260);
            this.Name = "FrmD_ChooseDays";
            this.Text = "选择日期";
        }
    }
}
