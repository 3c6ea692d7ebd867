/*
 * A single-date picker whose SelectedDate reads and sets the calendar; choosing a day confirms at
 * once.
 */
using System.Windows.Forms;
using Frame;

namespace Common
{
    public partial class FrmD_ChooseDays : FrmBaseDialog
    {
        public FrmD_ChooseDays()
        {
            InitializeComponent();
        }

        public System.DateTime SelectedDate
        {
            // Only the date part of the start of the selection is returned.
            get { return this.monthCalendar1.SelectionStart.Date; }
            set { this.monthCalendar1.SetDate(value); }
        }

        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            this.btn_Ok.PerformClick();
        }
    }
}
