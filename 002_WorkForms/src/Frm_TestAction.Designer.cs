using System.Drawing;
using System.Windows.Forms;

namespace WorkForms
{
    public partial class Frm_TestAction
    {
        private RadioButton radio_SQL日志;
        private RadioButton radio_程序日志;
        private Button btn_读取程序日志;
        private Button btn_执行Execute;
        private ListBox listBox_显示日志列表;
        private ListBox listBox_程序日志列表;
        private TextBox txt_日志内容;

        private void InitializeComponent()
        {
            this.radio_SQL日志 = new RadioButton();
            this.radio_程序日志 = new RadioButton();
            this.btn_读取程序日志 = new Button();
            this.btn_执行Execute = new Button();
            this.listBox_显示日志列表 = new ListBox();
            this.listBox_程序日志列表 = new ListBox();
            this.txt_日志内容 = new TextBox();
            this.radio_SQL日志.Checked = true;
            this.radio_SQL日志.Location = new Point(12, 8);
            this.radio_SQL日志.Name = "radio_SQL日志";
            this.radio_SQL日志.Size = new Size(90, 24);
            this.radio_SQL日志.Text = "SQL日志";
            this.radio_SQL日志.CheckedChanged += new System.EventHandler(this.radio_SQL日志_CheckedChanged);
            this.radio_程序日志.Location = new Point(110, 8);
            this.radio_程序日志.Name = "radio_程序日志";
            this.radio_程序日志.Size = new Size(90, 24);
            this.radio_程序日志.Text = "程序日志";
            this.btn_读取程序日志.Enabled = false;
            this.btn_读取程序日志.Location = new Point(210, 6);
            this.btn_读取程序日志.Name = "btn_读取程序日志";
            this.btn_读取程序日志.Size = new Size(110, 26);
            this.btn_读取程序日志.Text = "读取程序日志";
            this.btn_读取程序日志.Click += new System.EventHandler(this.btn_读取程序日志_Click);
            this.btn_执行Execute.Location = new Point(330, 6);
            this.btn_执行Execute.Name = "btn_执行Execute";
            this.btn_执行Execute.Size = new Size(80, 26);
            this.btn_执行Execute.Text = "执行";
            this.btn_执行Execute.Click += new System.EventHandler(this.btn_执行Execute_Click);
            this.listBox_显示日志列表.HorizontalScrollbar = true;
            this.listBox_显示日志列表.Location = new Point(12, 40);
            this.listBox_显示日志列表.Name = "listBox_显示日志列表";
            this.listBox_显示日志列表.Size = new Size(770, 240);
            this.listBox_显示日志列表.Click += new System.EventHandler(this.listBox_显示日志列表_Click);
            this.listBox_程序日志列表.Location = new Point(12, 40);
            this.listBox_程序日志列表.Name = "listBox_程序日志列表";
            this.listBox_程序日志列表.Size = new Size(770, 240);
            this.listBox_程序日志列表.Visible = false;
            this.listBox_程序日志列表.DoubleClick += new System.EventHandler(this.btn_读取程序日志_Click);
            this.txt_日志内容.Location = new Point(12, 290);
            this.txt_日志内容.Multiline = true;
            this.txt_日志内容.Name = "txt_日志内容";
            this.txt_日志内容.ReadOnly = true;
            this.txt_日志内容.ScrollBars = ScrollBars.Both;
            this.txt_日志内容.Size = new Size(770, 220);
            this.panel_Main.Controls.AddRange(new Control[] { this.radio_SQL日志, this.radio_程序日志, this.btn_读取程序日志,
                this.btn_执行Execute, this.listBox_显示日志列表, this.listBox_程序日志列表, this.txt_日志内容 });
            this.ClientSize = new Size(800, 560);
            this.Name = "Frm_TestAction";
            this.Text = "日志";
            this.Load += new System.EventHandler(this.Frm_TestAction_Load);
        }
    }
}
