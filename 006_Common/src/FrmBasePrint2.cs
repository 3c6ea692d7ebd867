using Frame;
using System;
using System.Collections.Generic;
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
        /// <summary>
        /// Together with _Is_DirectPrint, this decides whether the window opens minimized.
        /// </summary>
        public PrintType printType
        {
            get { return _printType; }
            set { _printType = value; }
        }
        #endregion

        #region 构造器
        /// <summary>
        /// Defaults are 900x480 with buttons shown and an empty report list.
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
        {
            // Defaults are set first, then every one is replaced by the matching argument.
            _os_Report = new List<o_Report>(); 
            _WindowTitle = "";
            _WindowWidth = 900;
            _WindowHeight = 480;
            _IsShowButton = true;

            // The caller's list is stored by reference, so later changes to it show up here.
            _os_Report = os_Report;
            _WindowTitle = WindowTitle;
            _WindowWidth = WindowWidth;
            _WindowHeight = WindowHeight;
            _Is_DirectPrint = Is_DirectPrint;
            _Is_RepeatPrint = Is_RepeatPrint;
            _Is_ShowPrintDialog = Is_ShowPrintDialog;
            _printType = printType;
        }
        #endregion

        #region 事件
        /// <summary>
        /// The button and any external trigger share one Print path.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            Print();
        }
        #endregion
    }
}
