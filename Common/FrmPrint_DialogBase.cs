/*
 * Loads one Grid++ report template from the report folder, applies the static and barcode field
 * settings, can fill the report from an SQL query, and then prints or previews it. Public fields
 * carry the settings and must be set before the OK button runs. Load sizes the window and shows
 * the tag and the full template path. The OK handler does all the work, and Print just clicks that
 * button, so direct printing from Shown takes the same path.
 */
using Frame;
using grproLib;
using System;
using System.Collections.Generic;
using System.IO;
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
            // A missing global report path becomes an empty string, so Path.Combine still gets a
            // value.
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
        /// Sets the same defaults as the parameterless constructor, which it does not chain to, and
        /// then stores the arguments, so IsNeedReportSQL comes from the caller here.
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

        #region 字段
        public string TagName, ReportFilePath, ReportFileName, ReportSQL, ReportSQL_Cond;
        public int FrameWidth, FrameHeight;
        public object[] ReportSQL_Values = new object[0];
        public Dictionary<string, string> ColumnTexts, StaticFieldTables, BarCodeFieldTables;
        public GridppReport gReport;
        /// <summary>
        /// IsNeedReportSQL starts as true, so the query runs unless it is turned off.
        /// </summary>
        public bool IsPrint, IsNeedReportSQL = true, IsRepeatPrint, IsExitSubReport, _IsDirectPrint;
        #endregion

        #region 事件
        private void FrmPrint_DialogBase_Load(object sender, EventArgs e)
        {
            this.Size = new System.Drawing.Size(FrameWidth, FrameHeight);
            this.lb_报表.Text = TagName + "  " + Path.Combine(ReportFilePath, ReportFileName);
        }

        private void FrmPrint_DialogBase_Shown(object sender, EventArgs e)
        {
            if (this._IsDirectPrint)
                Print();
        }

        private void btn_Ok_Print_Click(object sender, EventArgs e)
        {
            string file = Path.Combine(ReportFilePath, ReportFileName);
            // When the template is missing, the expected path is shown and the dialog result is
            // cleared so the form stays open.
            if (!File.Exists(file))
            {
                MessageBox.Show("请设置报表模板路径:" + file);
                this.DialogResult = DialogResult.None;
                return;
            }
            gReport.LoadFromFile(file);
            Utility.SetReportSetting(gReport, StaticFieldTables, BarCodeFieldTables);
            if (IsNeedReportSQL)
                Utility.FillRecordToReport(gReport, Frame.Database.base_db.dbFunction.GetDataSet(ReportSQL + ReportSQL_Cond, ReportSQL_Values).Tables[0],
                    ColumnTexts, null, null, null, false);
            // When IsPrint is set, the report prints without the print dialog; otherwise a preview
            // opens.
            if (IsPrint)
                gReport.Print(false);
            else
                gReport.PrintPreview(true);
            // Repeat printing keeps the dialog open for another run.
            if (IsRepeatPrint)
                this.DialogResult = DialogResult.None;
        }
        #endregion

        #region 其它
        public void Print()
        {
            this.btn_Ok.PerformClick();
        }
        #endregion
    }
}
