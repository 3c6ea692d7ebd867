/*
 * A month-range picker built from two date inputs and a switch button. In single-month mode both
 * inputs show the first day of the current date's month; in full-year mode they run from the first
 * to the last month of its year, and each click of the button flips the mode. The read-back
 * properties widen the inputs to whole months, from the first day of the start month to the last
 * day of the end month, and each input change refreshes the cached bounds before raising
 * ValueChanged. SetHorizontal moves the second half of the control beside or under the first.
 */
namespace Common.Controls
{
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using System.Windows.Forms;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    public partial class MonthInterval : UserControl
    {
        private IContainer components;
        private DateTimeInput dtp_To;
        private Label lb_To;
        private DevComponents.DotNetBar.ButtonX btn_Switch;
        public DateTimeInput dtp_From;
        private ValueChangeHanlder valueChangedHandler;
        private DateTime beginMonth = DateTime.Now;
        private DateTime endMonth = DateTime.Now;
        private DateTime currentDate = DateTime.Now;
        private bool isHorizontal = true;
        /// <summary>
        /// 2 means single month and 1 means full year; 3 minus the value toggles between them.
        /// </summary>
        private int intervalMode = 2;

        public MonthInterval()
        {
            this.InitializeComponent();
            this.currentDate = this.beginMonth = this.endMonth = DateTime.Now;
            this.dtp_From.Value = this.dtp_To.Value = DateTime.Now;
        }

        private void MonthInterval_Load(object sender, EventArgs e)
        {
            
            // A date given through _CurrentDate before loading is replaced by the current time
            // here, while the inputs keep showing what was set.
            this.currentDate = DateTime.Now;
        }

        private void btn_Switch_Click(object sender, EventArgs e)
        {
            this.RefreshMonths();
        }

        public void RefreshMonths()
        {
            this.intervalMode = 3 - this.intervalMode;
            this.ShowMonths();
        }

        private void ShowMonths()
        {
            DateTime month = new DateTime(this.currentDate.Year, this.currentDate.Month, 1);
            this.btn_Switch.Text = this.intervalMode == 2 ? "全年" : "单月";
            // Example for a current date in month 5: single mode puts day 1 of month 5 in both
            // inputs; year mode puts day 1 of month 1 in the start input and day 1 of month 12 in
            // the end input.
            this.dtp_From.Value = this.intervalMode == 2 ? month : month.AddMonths(1 - month.Month);
            this.dtp_To.Value = this.intervalMode == 2 ? month : month.AddMonths(12 - month.Month);
        }

        public void SetCurrentDate(DateTime date)
        {
            this.currentDate = date;
            this.ShowMonths();
        }

        public void SetHorizontal(bool horizontal)
        {
            this.isHorizontal = horizontal;
            this.lb_To.Location = horizontal ? new Point(82, 6) : new Point(0, 34);
            this.dtp_To.Location = horizontal ? new Point(100, 2) : new Point(18, 30);
            this.btn_Switch.Location = horizontal ? new Point(184, 1) : new Point(102, 1);
            this.Size = horizontal ? new Size(234, 28) : new Size(152, 56);
        }

        private void dtp_ValueChanged(object sender, EventArgs e)
        {
            this.beginMonth = this._BeginMonth;
            this.endMonth = this._EndMonth;
            this.ValueChanged?.Invoke(this, e);
        }

        public event ValueChangeHanlder ValueChanged;

        [Description("返回值：开始日期")]
        public DateTime _BeginMonth
        {
            get { return this.dtp_From.Value.Date.AddDays(1 - this.dtp_From.Value.Day); }
            set { this.dtp_From.Value = value; }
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
        public DateTime _EndMonth
        {
            // Example: a To value on day 17 of a 30-day month goes back to day 1, then forward to
            // day 1 of the next month, then back one day to day 30.
            get { return this.dtp_To.Value.Date.AddDays(1 - this.dtp_To.Value.Day).AddMonths(1).AddDays(-1); }
            set { this.dtp_To.Value = value; }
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

        public string _strBeginDate => this._BeginMonth.ToString("yyyy-MM-dd 00:00:00");

        public string _strEndDate => this._EndMonth.ToString("yyyy-MM-dd 23:59:59");
    }
}
