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

        /// <summary>
        /// Picking a date confirms the dialog at once through the OK button, so one click chooses
        /// the day.
        /// </summary>
        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            this.btn_Ok.PerformClick();
        }
    }
}
