using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public partial class Frm_EditReport
    {
        private TextBox txt_公司名称, txt_标题1, txt_标题2, txt_脚注1, txt_脚注2, txt_样式;
        private ListBox lst_模板;
        private Button btn_保存, btn_设计;

        private TextBox AddField(string text, int row)
        {
            this.panel_Main.Controls.Add(new Label { Text = text, Location = new Point(12, 15 + row * 32), Size = new Size(80, 20) });
            TextBox box = new TextBox { Name = "txt_" + text, Location = new Point(96, 12 + row * 32), Size = new Size(300, 23) };
            this.panel_Main.Controls.Add(box);
            return box;
        }

        private void InitializeComponent()
        {
            this.txt_公司名称 = AddField("公司名称", 0);
            this.txt_标题1 = AddField("标题1", 1);
            this.txt_标题2 = AddField("标题2", 2);
            this.txt_脚注1 = AddField("脚注1", 3);
            this.txt_脚注2 = AddField("脚注2", 4);
            this.txt_样式 = AddField("样式", 5);
            this.lst_模板 = new ListBox { Name = "lst_模板", Location = new Point(420, 12), Size = new Size(340, 180) };
            this.btn_保存 = new Button { Name = "btn_保存", Text = "保存", Location = new Point(96, 210), Size = new Size(75, 25) };
            this.btn_设计 = new Button { Name = "btn_设计", Text = "设计", Location = new Point(420, 210), Size = new Size(75, 25) };
            this.btn_保存.Click += this.btn_保存_Click;
            this.btn_设计.Click += this.btn_设计_Click;
            this.panel_Main.Controls.AddRange(new Control[] { this.lst_模板, this.btn_保存, this.btn_设计 });
            this.Name = "Frm_EditReport";
            this.Text = "报表设计";
            this.Load += this.Frm_EditReport_Load;
        }
    }
}
