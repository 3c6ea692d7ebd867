/*
 * A date-range picker with from and to inputs, a preset menu and a previous-month button. A preset
 * fills both inputs from the stored current date, not from what the inputs show. The
 * previous-month button steps back from the start input instead, so repeated clicks keep moving
 * one month earlier. SetCurrentDate stores the date and collapses the range to that one value.
 * Each input change caches both values and forwards the event to ValueChanged. The string
 * properties add fixed start-of-day and end-of-day text so a range covers whole days.
 */
namespace Common
{
    using DevComponents.DotNetBar;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class DateInterval : UserControl
    {
        private IContainer components;
        private Label lb_In;
        private ButtonX btn_Select;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private DateTimeInput dtp_ToTime;
        private DateTimeInput dtp_FromTime;
        private ButtonX btn_PreMonth;
        private ValueChangeHanlder valueChangedHandler;
        private DateTime beginDate = DateTime.Now;
        private DateTime endDate = DateTime.Now;
        private DateTime currentDate = DateTime.Now;
        private bool isHorizontal = true;
        /// <summary>
        /// Holds the menu position of the last preset chosen; only the menu handler writes it.
        /// </summary>
        private int intervalMode = 5;

        public DateInterval()
        {
            this.InitializeComponent();
            this.currentDate = this.beginDate = this.endDate = DateTime.Now;
            this.dtp_FromTime.Value = this.dtp_ToTime.Value = DateTime.Now;
        }

        private void btn_Select_Click(object sender, EventArgs e)
        {
            // The menu opens just below the button's bottom-left corner.
            this.contextMenu.Show(this.btn_Select, 0, this.btn_Select.Height);
        }

        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Example for a current date on day 17 of month 5: d is that day at midnight, month is
            // day 1 of month 5, and year is day 1 of month 1.
            DateTime d = this.currentDate.Date;
            DateTime month = d.AddDays(1 - d.Day);
            DateTime year = month.AddMonths(1 - d.Month);
            // The mode is the clicked item's position in the menu, separators included, so
            // reordering menu items changes which range each item sets.
            this.intervalMode = this.contextMenu.Items.IndexOf((ToolStripItem)sender);
            switch (this.intervalMode)
            {
                case 0: this.SetRange(d, d); break;
                case 1: this.SetRange(month, month.AddMonths(1).AddDays(-1)); break;
                case 2: this.SetRange(year, year.AddYears(1).AddDays(-1)); break;
                // Previous month: from day 1 of the month before to the day before this month's
                // first, for example day 1 to day 30 of month 4.
                case 4: this.SetRange(month.AddMonths(-1), month.AddDays(-1)); break;
                case 5: this.SetRange(year.AddYears(-1), year.AddDays(-1)); break;
                case 7:
                    // The chooser starts on the current date, and the range becomes that single
                    // day only if the dialog returns OK.
                    FrmD_ChooseDays day = new FrmD_ChooseDays { SelectedDate = d };
                    if (day.ShowDialog() == DialogResult.OK)
                    {
                        this.SetRange(day.SelectedDate, day.SelectedDate);
                    }
                    break;
                // Positions without their own case, including 3 and 6, open the month chooser and
                // take the whole chosen month.
                default:
                    FrmD_MonthSelected frm = new FrmD_MonthSelected { SelectedMonth = month };
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        this.SetRange(frm.SelectedMonth, frm.SelectedMonth.AddMonths(1).AddDays(-1));
                    }
                    break;
            }
        }

        private void SetRange(DateTime from, DateTime to)
        {
            this.dtp_FromTime.Value = from;
            this.dtp_ToTime.Value = to;
        }

        public void ShowPreviousMonth()
        {
            // Example: a start on day 10 of month 5 gives day 1 to day 30 of month 4, and another
            // click then gives month 3.
            DateTime d = this.dtp_FromTime.Value.Date;
            DateTime month = d.AddDays(1 - d.Day);
            this.SetRange(month.AddMonths(-1), month.AddDays(-1));
        }

        public void SetCurrentDate(DateTime date)
        {
            this.currentDate = date;
            this.SetRange(date, date);
        }

        public void SetHorizontal(bool horizontal)
        {
            this.isHorizontal = horizontal;
            this.lb_In.Location = horizontal ? new Point(102, 6) : new Point(0, 34);
            this.dtp_ToTime.Location = horizontal ? new Point(120, 2) : new Point(18, 30);
            this.btn_Select.Location = horizontal ? new Point(224, 1) : new Point(122, 1);
            // Horizontal layout keeps everything on one row; vertical puts the label and to-input
            // on a second row and moves the previous-month button under the select button.
            this.btn_PreMonth.Location = horizontal ? new Point(274, 1) : new Point(122, 29);
            this.Size = horizontal ? new Size(324, 28) : new Size(172, 56);
        }

        private void dtp_ValueChanged(object sender, EventArgs e)
        {
            this.beginDate = this.dtp_FromTime.Value;
            this.endDate = this.dtp_ToTime.Value;
            this.ValueChanged?.Invoke(this, e);
        }


        private void btn_PreMonth_Click(object sender, EventArgs e)
        {
            this.ShowPreviousMonth();
        }

        public event ValueChangeHanlder ValueChanged;
          

        [Description("返回值：开始日期")]
        public DateTime _BeginDate
        {
            get
            {
                return this.dtp_FromTime.Value;
            }
        }

        [Description("可传入参数：当前日期")]
        public DateTime _CurrentDate
        {
            get
            {
                return this.currentDate;
            }
            set
            {
                this.SetCurrentDate(value);
            }
        }

        [Description("返回值：结束日期")]
        public DateTime _EndDate
        {
            get
            {
                return this.dtp_ToTime.Value;
            }
        }

        [Description("可传入参数：是否为横向排列")]
        public bool _IsHorizontal
        {
            get
            {
                return this.isHorizontal;
            }
            set
            {
                this.SetHorizontal(value);
            }
        }

        /// <summary>
        /// The time text is literal, so the start string is the date at 00:00:00 and the end string
        /// the date at 23:59:59, whatever time the inputs hold.
        /// </summary>
        public string _strBeginDate => this.dtp_FromTime.Value.ToString("yyyy-MM-dd 00:00:00");

        public string _strEndDate => this.dtp_ToTime.Value.ToString("yyyy-MM-dd 23:59:59");
    }
}
