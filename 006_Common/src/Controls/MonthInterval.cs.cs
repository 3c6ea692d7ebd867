namespace Common.Controls
{
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using System.Windows.Forms;
    using System;
    using System.ComponentModel;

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
        private int intervalMode = 2;

        public MonthInterval()
        {
            this.InitializeComponent();
            // All three dates start at the same instant, so the begin and end months are equal
            // until the user changes the range.
            this.currentDate = this.beginMonth = this.endMonth = DateTime.Now;
            // The chained assignment gives both pickers one identical DateTime.Now value, so From
            // can never start later than To.
            this.dtp_From.Value = this.dtp_To.Value = DateTime.Now;
        }

        private void MonthInterval_Load(object sender, EventArgs e)
        {
            
            // currentDate is set to now again when the control loads, which happens after
            // construction and after any designer-set properties.
            this.currentDate = DateTime.Now;
        }

        private void btn_Switch_Click(object sender, EventArgs e)
        {
            this.RefreshMonths();
        }

        public event ValueChangeHanlder ValueChanged;

        [Description("返回值：开始日期")]
        public DateTime _BeginMonth { get; set; }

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
        public DateTime _EndMonth { get; set; }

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
