namespace Common
{
    using DevComponents.DotNetBar;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using System;
    using System.ComponentModel;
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
        private ButtonX lb_PreMonth;
        private ValueChangeHanlder valueChangedHandler;
        private DateTime beginDate = DateTime.Now;
        private DateTime endDate = DateTime.Now;
        private DateTime currentDate = DateTime.Now;
        private bool isHorizontal = true;
        /// <summary>
        /// intervalMode starts at 5 here, while MonthInterval starts at 2.
        /// </summary>
        private int intervalMode = 5;

        public DateInterval()
        {
            this.InitializeComponent();
            this.currentDate = this.beginDate = this.endDate = DateTime.Now;
            // Both pickers receive one identical DateTime.Now value, so the initial range is empty
            // but valid.
            this.dtp_FromTime.Value = this.dtp_ToTime.Value = DateTime.Now;
        }

        private void btn_Select_Click(object sender, EventArgs e)
        {
            this.contextMenu.Show(this.btn_Select, 0, this.btn_Select.Height);
        }

        /// <summary>
        /// 范围菜单：今天、本月、本年、上月、上年（以当前日期为准），选择某天、选择某月
        /// </summary>
        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            DateTime d = this.currentDate.Date;
            DateTime month = d.AddDays(1 - d.Day);
            DateTime year = month.AddMonths(1 - d.Month);
            this.intervalMode = this.contextMenu.Items.IndexOf((ToolStripItem)sender);
            if (sender == this.toolStripMenuItem1)
            {
                this.SetRange(d, d);
            }
            else if (sender == this.toolStripMenuItem2)
            {
                this.SetRange(month, month.AddMonths(1).AddDays(-1));
            }
            else if (sender == this.toolStripMenuItem3)
            {
                this.SetRange(year, year.AddYears(1).AddDays(-1));
            }
            else if (sender == this.toolStripMenuItem4)
            {
                this.SetRange(month.AddMonths(-1), month.AddDays(-1));
            }
            else if (sender == this.toolStripMenuItem5)
            {
                this.SetRange(year.AddYears(-1), year.AddDays(-1));
            }
            else if (sender == this.toolStripMenuItem6)
            {
                FrmD_ChooseDays frm = new FrmD_ChooseDays();
                frm.SelectedDate = d;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.SetRange(frm.SelectedDate, frm.SelectedDate);
                }
            }
            else
            {
                FrmD_MonthSelected frm = new FrmD_MonthSelected();
                frm.SelectedMonth = month;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.SetRange(frm.SelectedMonth, frm.SelectedMonth.AddMonths(1).AddDays(-1));
                }
            }
        }

        private void SetRange(DateTime from, DateTime to)
        {
            this.dtp_FromTime.Value = from;
            this.dtp_ToTime.Value = to;
        }

        /// <summary>
        /// 显示开始日期所在月的上一个月
        /// </summary>
        public void ShowPreviousMonth()
        {
            DateTime d = this.dtp_FromTime.Value.Date;
            DateTime month = d.AddDays(1 - d.Day);
            this.SetRange(month.AddMonths(-1), month.AddDays(-1));
        }

        /// <summary>
        /// 设置当前日期：两个日期都显示这一天，范围菜单以它为准
        /// </summary>
        public void SetCurrentDate(DateTime date)
        {
            this.currentDate = date;
            this.SetRange(date, date);
        }

        /// <summary>
        /// 横向：一行排开；纵向：开始、结束日期上下两行
        /// </summary>
        public void SetHorizontal(bool horizontal)
        {
            this.isHorizontal = horizontal;
            this.lb_In.Location = horizontal ? new System.Drawing.Point(102, 6) : new System.Drawing.Point(0, 34);
            this.dtp_ToTime.Location = horizontal ? new System.Drawing.Point(120, 2) : new System.Drawing.Point(18, 30);
            this.btn_Select.Location = horizontal ? new System.Drawing.Point(224, 1) : new System.Drawing.Point(122, 1);
            this.lb_PreMonth.Location = horizontal ? new System.Drawing.Point(274, 1) : new System.Drawing.Point(122, 29);
            this.Size = horizontal ? new System.Drawing.Size(324, 28) : new System.Drawing.Size(172, 56);
        }

        private void dtp_ValueChanged(object sender, EventArgs e)
        {
            this.beginDate = this.dtp_FromTime.Value;
            this.endDate = this.dtp_ToTime.Value;
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, e);
            }
        }


        private void lb_PreMonth_Click(object sender, EventArgs e)
        {
            // The previous-month button only forwards to ShowPreviousMonth.
            this.ShowPreviousMonth();
        }

        public event ValueChangeHanlder ValueChanged;
          

        [Description("返回值：开始日期")]
        public DateTime _BeginDate
        {
            get
            {
                // The value is read directly from the picker, so it reflects user edits
                // immediately and ignores the beginDate field.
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
                // Writes go through SetCurrentDate, while the getter returns the currentDate
                // field.
                this.SetCurrentDate(value);
            }
        }

        [Description("返回值：结束日期")]
        public DateTime _EndDate
        {
            get
            {
                // Like _BeginDate, this reads the picker itself and not the endDate field.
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
        /// 开始日期的零点，如 2026-01-01 00:00:00
        /// </summary>
        public string _strBeginDate
        {
            get { return this.dtp_FromTime.Value.ToString("yyyy-MM-dd 00:00:00"); }
        }

        /// <summary>
        /// 结束日期的最后一秒，如 2026-01-31 23:59:59
        /// </summary>
        public string _strEndDate
        {
            get { return this.dtp_ToTime.Value.ToString("yyyy-MM-dd 23:59:59"); }
        }
    }
}
