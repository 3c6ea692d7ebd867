using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace WorkForms
{
    public partial class Frm_TestAction
    {
        private RadioButton radio_SQL日志;
        private Button btn_读取程序日志;
        private ListBox listBox_显示日志列表;
        private ListBox listBox_程序日志列表;
        private TextBox txt_日志内容;

        private void InitializeComponent()
        {
            this.radio_SQL日志 = CommonX.Add(this.panel_Main, new RadioButton { Checked = true }, "radio_SQL日志", "SQL日志", 12, 8, 90, 24);
            this.radio_SQL日志.CheckedChanged += this.radio_SQL日志_CheckedChanged;
            CommonX.Add(this.panel_Main, new RadioButton(), "radio_程序日志", "程序日志", 110, 8, 90, 24);
            this.btn_读取程序日志 = CommonX.Add(this.panel_Main, new Button { Enabled = false }, "btn_读取程序日志", "读取程序日志", 210, 6, 110, 26);
            this.btn_读取程序日志.Click += this.btn_读取程序日志_Click;
            CommonX.Add(this.panel_Main, new Button(), "btn_执行Execute", "执行", 330, 6, 80, 26).Click += this.btn_执行Execute_Click;
            this.listBox_显示日志列表 = CommonX.Add(this.panel_Main, new ListBox { HorizontalScrollbar = true }, "listBox_显示日志列表", "", 12, 40, 770, 240);
            this.listBox_显示日志列表.Click += this.listBox_显示日志列表_Click;
            this.listBox_程序日志列表 = CommonX.Add(this.panel_Main, new ListBox { Visible = false }, "listBox_程序日志列表", "", 12, 40, 770, 240);
            this.listBox_程序日志列表.DoubleClick += this.btn_读取程序日志_Click;
            this.txt_日志内容 = CommonX.Add(this.panel_Main, new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both }, "txt_日志内容", "", 12, 290, 770, 220);
            this.ClientSize = new Size(800, 560);
            this.Name = "Frm_TestAction";
            this.Text = "日志";
            this.Load += this.Frm_TestAction_Load;
        }
    }
}
