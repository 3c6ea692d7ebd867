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

        public string _strBeginDate { get; private set; }

        public string _strEndDate { get; private set; }
    }
}
