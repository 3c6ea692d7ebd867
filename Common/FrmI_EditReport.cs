/*
 * A report editor window built around a report designer ActiveX control and one report object. The
 * constructor attaches the report to the designer. Opening loads a file into that same object and
 * records its path. Saving writes back to that path, or falls back to Save As when none is set.
 * The edit, layout and insert menu handlers each forward a single call to the designer. The window
 * title follows the file last opened or saved as.
 */
namespace Common
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using grdesLib;
    using grproLib;
    using AxgrdesLib;

    public partial class FrmI_EditReport : Form
    {
        private IContainer components;
        private MenuStrip MenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripMenuItem toolStripMenuItem15;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem17;
        private ToolStripMenuItem toolStripMenuItem18;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripMenuItem toolStripMenuItem20;
        private ToolStripMenuItem toolStripMenuItem21;
        private ToolStripMenuItem toolStripMenuItem22;
        private ToolStripMenuItem toolStripMenuItem23;
        private ToolStripMenuItem toolStripMenuItem24;
        private ToolStripMenuItem toolStripMenuItem25;
        private ToolStripMenuItem toolStripMenuItem26;
        private ToolStripMenuItem toolStripMenuItem27;
        private ToolStripMenuItem toolStripMenuItem28;
        private ToolStripMenuItem toolStripMenuItem29;
        private ToolStripMenuItem toolStripMenuItem30;
        private ToolStripMenuItem toolStripMenuItem31;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem toolStripMenuItem32;
        private ToolStripMenuItem toolStripMenuItem33;
        private ToolStripMenuItem toolStripMenuItem34;
        private ToolStripMenuItem toolStripMenuItem35;
        private ToolStripMenuItem toolStripMenuItem36;
        private ToolStripMenuItem toolStripMenuItem37;
        private ToolStripMenuItem toolStripMenuItem38;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem toolStripMenuItem39;
        private ToolStripMenuItem toolStripMenuItem40;
        private ToolStripMenuItem toolStripMenuItem41;
        private ToolStripMenuItem toolStripMenuItem42;
        private ToolStripMenuItem toolStripMenuItem43;
        private ToolStripMenuItem toolStripMenuItem44;
        private ToolStripMenuItem toolStripMenuItem45;
        private ToolStripMenuItem toolStripMenuItem46;
        private ToolStripMenuItem toolStripMenuItem47;
        private ToolStripMenuItem toolStripMenuItem48;
        private ToolStripMenuItem toolStripMenuItem49;
        private ToolStripMenuItem toolStripMenuItem50;
        private ToolStripMenuItem toolStripMenuItem51;
        private ToolStripMenuItem toolStripMenuItem52;
        private ToolStripMenuItem toolStripMenuItem53;
        private ToolStripMenuItem toolStripMenuItem54;
        private ToolStripMenuItem toolStripMenuItem55;
        private ToolStripMenuItem toolStripMenuItem56;
        private ToolStripMenuItem toolStripMenuItem57;
        private ToolStripMenuItem toolStripMenuItem58;
        private ToolStripMenuItem toolStripMenuItem59;
        private ToolStripMenuItem toolStripMenuItem60;
        private ToolStripMenuItem toolStripMenuItem61;
        private ToolStripMenuItem toolStripMenuItem62;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem toolStripMenuItem63;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem toolStripMenuItem64;
        private ToolStripMenuItem toolStripMenuItem65;
        private ToolStripMenuItem toolStripMenuItem66;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem toolStripMenuItem67;
        private ToolStripMenuItem toolStripMenuItem68;
        private ToolStripMenuItem toolStripMenuItem69;
        private ToolStripMenuItem toolStripMenuItem70;
        private ToolStripMenuItem toolStripMenuItem71;
        private ToolStripMenuItem toolStripMenuItem72;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem toolStripMenuItem73;
        private ToolStripMenuItem toolStripMenuItem74;
        private ToolStripMenuItem toolStripMenuItem75;
        private ToolStripMenuItem toolStripMenuItem76;
        private ToolStripMenuItem toolStripMenuItem77;
        private ToolStripMenuItem toolStripMenuItem78;
        private ToolStripMenuItem toolStripMenuItem79;
        private ToolStripMenuItem toolStripMenuItem80;
        private ToolStripMenuItem toolStripMenuItem81;
        private ToolStripMenuItem toolStripMenuItem82;
        private ToolStripMenuItem toolStripMenuItem83;
        private ToolStripMenuItem toolStripMenuItem84;
        private ToolStripSeparator toolStripSeparator14;
        private OpenFileDialog OpenFileDialog1;
        /// <summary>
        /// The designer control that every editing menu item drives; it shows and edits Report.
        /// </summary>
        private AxGRDesigner AxGRDesigner1;

        /// <summary>
        /// Public; read as the initial folder for both the open and save-as dialogs each time one
        /// is shown.
        /// </summary>
        public string _reportPath = "";
        /// <summary>
        /// One report object serves the whole life of the form; opening a file reloads it instead
        /// of creating a new one.
        /// </summary>
        private GridppReport Report = new GridppReportClass();
        /// <summary>
        /// Empty means no file is attached yet, which sends Save to Save As; it is set only after a
        /// load or a save-as has returned.
        /// </summary>
        public string currentReportFullPath = string.Empty;


        public FrmI_EditReport()
        {
            this.InitializeComponent();
            // Attaching here makes the designer work on this object even before any file is
            // opened.
            this.AxGRDesigner1.Report = this.Report;
        }

        /// <summary>
        /// Public entry that loads a given file without a dialog; the private overload below calls
        /// it after the user picks a file.
        /// </summary>
        public void OpenReport(string file)
        {
            // If loading throws, the path, designer assignment and title below are skipped, so the
            // previous path and title stay.
            this.Report.LoadFromFile(file);
            this.currentReportFullPath = file;
            this.AxGRDesigner1.Report = this.Report;
            this.Text = "报表设计 - " + file;
        }

        private void OpenReport()
        {
            // The folder is reset from _reportPath before each showing of the dialog.
            this.OpenFileDialog1.InitialDirectory = this._reportPath;
            // Cancelling the dialog leaves the current report and path untouched.
            if (this.OpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                this.OpenReport(this.OpenFileDialog1.FileName);
        }

        public void SaveReport()
        {
            // A path is only missing before the first successful open or save-as, so the first
            // save of a new report asks for a file name.
            if (this.currentReportFullPath == "")
                this.SaveReportAs();
            else
                this.Report.SaveToFile(this.currentReportFullPath);
        }

        private void SaveReportAs()
        {
            // The save dialog reuses the open dialog's file filter so both list the same file
            // types, and the using block disposes the dialog after each call.
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = this.OpenFileDialog1.Filter, InitialDirectory = this._reportPath })
            {
                // Cancelling returns before anything is written, so the path and title stay as
                // they were.
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                this.Report.SaveToFile(dlg.FileName);
                // Path and title change only after SaveToFile returns, so a failed write keeps the
                // old target.
                this.currentReportFullPath = dlg.FileName;
                this.Text = "报表设计 - " + dlg.FileName;
            }
        }

        /// <summary>
        /// The menu handlers below are thin: file items call the open and save routines, and edit
        /// items send the matching GRDesignerAction to the designer.
        /// </summary>
        private void 打开ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenReport();
        }

        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SaveReport();
        }

        private void 另存为ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SaveReportAs();
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void 撤销ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Undo and redo go through the designer's own action history; this form keeps no edit
            // state of its own.
            this.AxGRDesigner1.DoAction(GRDesignerAction.dsaUndo);
        }

        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copy, paste, cut and delete act on what the designer currently has selected.
            this.AxGRDesigner1.DoAction(GRDesignerAction.dsaCopy);
        }

        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AxGRDesigner1.DoAction(GRDesignerAction.dsaPaste);
        }

        private void 重做ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AxGRDesigner1.DoAction(GRDesignerAction.dsaRedo);
        }

        private void 剪切ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AxGRDesigner1.DoAction(GRDesignerAction.dsaCut);
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AxGRDesigner1.DoAction(GRDesignerAction.dsaDelete);
        }

        private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AxGRDesigner1.DoAction(GRDesignerAction.dsaSelectAll);
        }

        private void 字段标记指定为只用于打印设计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 系统自带设计窗口布局ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Chooses the designer's system-assist window layout; the next handler chooses the
            // user-assist one.
            this.AxGRDesigner1.WindowLayout = GRDesignerWindowLayout.wlSysAssist;
        }

        private void 我的设计窗口布局ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AxGRDesigner1.WindowLayout = GRDesignerWindowLayout.wlUserAssist;
        }

        private void 分离报表设计传真框ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler and the next set AsFormUI to false and to true; the form only sets the
            // flag and leaves the visual result to the designer.
            this.AxGRDesigner1.AsFormUI = false;
        }

        private void 组合报表设计传真框ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AxGRDesigner1.AsFormUI = true;
        }

        private void 启用控件曲线设计支持线条ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // AsNativeUI is set true here and false in the next handler.
            this.AxGRDesigner1.AsNativeUI = true;
        }

        private void 启用本地曲线设计关闭线条ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AxGRDesigner1.AsNativeUI = false;
        }

        private void InsertControl1_Click(object sender, EventArgs e)
        {
            // Each insert handler passes the number in its own name to PrepareInsertControl, which
            // readies the designer to insert the kind of control that code selects.
            this.AxGRDesigner1.PrepareInsertControl(1);
        }

        private void InsertControl8_Click(object sender, EventArgs e)
        {
            this.AxGRDesigner1.PrepareInsertControl(8);
        }

        private void InsertControl4_Click(object sender, EventArgs e)
        {
            this.AxGRDesigner1.PrepareInsertControl(4);
        }

        private void InsertControl5_Click(object sender, EventArgs e)
        {
            this.AxGRDesigner1.PrepareInsertControl(5);
        }

        private void InsertControl3_Click(object sender, EventArgs e)
        {
            this.AxGRDesigner1.PrepareInsertControl(3);
        }

        private void InsertControl6_Click(object sender, EventArgs e)
        {
            this.AxGRDesigner1.PrepareInsertControl(6);
        }

        private void InsertControl2_Click(object sender, EventArgs e)
        {
            this.AxGRDesigner1.PrepareInsertControl(2);
        }

        private void InsertControl10_Click(object sender, EventArgs e)
        {
            this.AxGRDesigner1.PrepareInsertControl(10);
        }

        private void InsertControl7_Click(object sender, EventArgs e)
        {
            this.AxGRDesigner1.PrepareInsertControl(7);
        }

        private void InsertControl9_Click(object sender, EventArgs e)
        {
            this.AxGRDesigner1.PrepareInsertControl(9);
        }
    }
}
