/*
 * Dialog that lets the user pick a month and reports it as that month's first day.
 */
using Frame;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_MonthSelected : FrmBaseDialog
    {
        public FrmD_MonthSelected()
        {
            InitializeComponent();
        }

        public System.DateTime SelectedMonth
        {
            // Day 17 gives AddDays(-16), which is the 1st.
            get { return this.dtp_Month.Value.Date.AddDays(1 - this.dtp_Month.Value.Day); }
            set { this.dtp_Month.Value = value; }
        }
    }
}
