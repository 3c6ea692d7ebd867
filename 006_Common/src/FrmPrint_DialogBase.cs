using Frame;
using grproLib;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmPrint_DialogBase : FrmBaseDialog
    {
        #region 初始化
        public FrmPrint_DialogBase()
        {
            TagName = "";
            FrameWidth = 900;
            FrameHeight = 480;
            // A null report path becomes an empty string, so later path joins always have a
            // string.
            ReportFilePath = global_Set.ReportPath == null ? "" : global_Set.ReportPath;
            ReportFileName = "";
            ReportSQL = "";
            ReportSQL_Cond = "";
            ColumnTexts = new Dictionary<string, string>();
            StaticFieldTables = new Dictionary<string, string>();
            BarCodeFieldTables = new Dictionary<string, string>();
            gReport = new GridppReportClass();

            InitializeComponent();

            //最小化显示窗口
            if (this._IsDirectPrint)
                this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// Fields get defaults before InitializeComponent runs.
        /// </summary>
        public FrmPrint_DialogBase(string ReportFileName, string TagName,
            bool IsPrint, bool IsNeedReportSQL,
            bool IsRepeatPrint, bool IsExitSubReport)
        {
            this.TagName = "";
            FrameWidth = 900;
            FrameHeight = 480;
            ReportFilePath = global_Set.ReportPath == null ? "" : global_Set.ReportPath;
            this.ReportFileName = "";
            ReportSQL = "";
            ReportSQL_Cond = "";
            ColumnTexts = new Dictionary<string, string>();
            StaticFieldTables = new Dictionary<string, string>();
            BarCodeFieldTables = new Dictionary<string, string>();
            gReport = new GridppReportClass();

            InitializeComponent();
            // The arguments are assigned after InitializeComponent, so they win over anything it
            // sets.
            this.ReportFileName = ReportFileName;
            this.TagName = TagName;
            this.IsPrint = IsPrint;
            this.IsNeedReportSQL = IsNeedReportSQL;
            this.IsRepeatPrint = IsRepeatPrint;
            this.IsExitSubReport = IsExitSubReport;

            //最小化显示窗口
            if (this._IsDirectPrint)
                this.WindowState = FormWindowState.Minimized;
        }
        #endregion

        #region 其它
        /// <summary>
        /// Printing runs the OK button handler, the same path as a user clicking OK.
        /// </summary>
        public void Print()
        {
            this.btn_Ok.PerformClick();
        }
        #endregion
    }
}
