/*
 * Shows a dialog that lists Grid++ report objects as check boxes. For every checked report that is
 * loaded, it fills the report with detail data and then previews it, prints it or only prepares
 * it, depending on the print type. The constructors set the window size, flags and mode, and Load
 * builds the check list in the same order as the report list. Shown calls Print on its own in
 * direct-print or output-object mode; otherwise the print button does. Print closes the form
 * afterwards unless repeat printing is on.
 */
using Frame;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Common
{
    //多饿模板可以供选择，重复打印
    public partial class FrmBasePrint : FrmBaseDialog
    {
        #region 属性
        public List<o_Report> os_Report
        {
            get { return _os_Report; }
            set { _os_Report = value; }
        }
        public PrintType printType
        {
            get { return _printType; }
            set { _printType = value; }
        }
        #endregion

        #region 构造器
        /// <summary>
        /// Sets the defaults used when no arguments are given: an empty list, a 900 by 480 window
        /// and a visible print button.
        /// </summary>
        public FrmBasePrint()
        {
            _os_Report = new List<o_Report>();
            _WindowTitle = "";
            _WindowWidth = 900;
            _WindowHeight = 480;
            _IsShowButton = true;
            InitializeComponent();
            SetAll_双缓存();

            //支持 “只输出对象GridppReport”
            if (this._Is_DirectPrint || this._printType == PrintType.Type_只输出对象GridppReport)
                this.WindowState = FormWindowState.Minimized; //最小化显示窗口
        }
        public FrmBasePrint(List<o_Report> os_Report, string WindowTitle,
            int WindowWidth, int WindowHeight,
            bool Is_DirectPrint, bool Is_RepeatPrint, bool Is_ShowPrintDialog, PrintType printType)
            : this()
        {
            // Defaults are set first, then every one is replaced by the matching argument.
            // The caller's list is stored by reference, so later changes to it show up here.
            _os_Report = os_Report;
            _WindowTitle = WindowTitle;
            _WindowWidth = WindowWidth;
            _WindowHeight = WindowHeight;
            _Is_DirectPrint = Is_DirectPrint;
            _Is_RepeatPrint = Is_RepeatPrint;
            _Is_ShowPrintDialog = Is_ShowPrintDialog;
            _printType = printType;
            // Repeats the minimize check because the flags now hold the caller's values.
            if (this._Is_DirectPrint || this._printType == PrintType.Type_只输出对象GridppReport)
                this.WindowState = FormWindowState.Minimized;
        }
        #endregion

        #region 字段
        List<o_Report> _os_Report;
        string _WindowTitle;
        int _WindowWidth, _WindowHeight;
        bool _IsShowButton, _Is_DirectPrint, _Is_RepeatPrint, _Is_ShowPrintDialog;
        PrintType _printType;
        #endregion

        #region 方法
        public void Print()
        {
            // Index i points into both the report list and the check list, which Load filled in
            // the same order, so the list must not change between Load and Print.
            for (int i = 0; i < _os_Report.Count; i++)
            {
                grproLib.GridppReport rpt = _os_Report[i].GridppReport;
                // Reports that failed to load, or that the user unchecked, are skipped.
                if (rpt == null || !clb_报表.GetItemChecked(i))
                    continue;
                o_DetailGrid dg = _os_Report[i].DetailGrid;
                // Data comes from the given table, or from the first table returned by running the
                // given SQL. With no detail grid or any other source type it stays null, and the
                // report is not filled.
                DataTable dt = dg == null ? null : dg.DataSourceType == DataSourceType.Type_传入DataTable ? dg.ReportDataTable
                    : dg.DataSourceType == DataSourceType.Type_传入SQL语句 ? Frame.Database.base_db.dbFunction.GetDataSet(dg.ReportSQL).Tables[0] : null;
                if (dt != null)
                    Utility.FillRecordToReport(rpt, dt, dg.ColumnTexts, dg.HideColumnList, dg.ShowColumnList, dg.AddColumnList, dg.Is_将所有列清空后重新添加列);
                // The unset type both previews and prints. The output-object type does neither, so
                // the report is only filled.
                if (_printType == PrintType.Type_只预览 || _printType == PrintType.Type_先预览后打印 || _printType == PrintType.Type_未设置)
                    rpt.PrintPreview(true);
                if (_printType == PrintType.Type_直接打印 || _printType == PrintType.Type_先预览后打印 || _printType == PrintType.Type_未设置)
                    rpt.Print(_Is_ShowPrintDialog);
            }
            // With repeat printing the dialog stays open, so the checked reports can be printed
            // again.
            if (!_Is_RepeatPrint)
                this.Close();
        }
        #endregion

        #region 事件
        private void FrmBasePrint_Load(object sender, EventArgs e)
        {
            if (_WindowTitle != "")
                this.Text = _WindowTitle;
            this.Size = new System.Drawing.Size(_WindowWidth, _WindowHeight);
            this.btn_Print.Visible = _IsShowButton;
            // Unloaded entries show as (未装入) and start unchecked, so Print skips them.
            foreach (o_Report r in _os_Report)
                clb_报表.Items.Add(r.GridppReport == null ? "(未装入)" : Path.GetFileNameWithoutExtension(r.GridppReport.FileName), r.GridppReport != null);
        }

        private void FrmBasePrint_Shown(object sender, EventArgs e)
        {
            if (_Is_DirectPrint || _printType == PrintType.Type_只输出对象GridppReport)
                Print();
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            Print();
        }
        #endregion
    }
}
