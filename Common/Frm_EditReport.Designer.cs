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
            return Frame.CommonX.Add(this.panel_Main, new TextBox(), "txt_" + text, "", 96, 12 + row * 32, 300, 23);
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
            this.btn_保存 = Frame.CommonX.Add(this.panel_Main, new Button(), "btn_保存", "保存", 96, 210, 75, 25);
            this.btn_设计 = Frame.CommonX.Add(this.panel_Main, new Button(), "btn_设计", "设计", 420, 210, 75, 25);
            this.btn_保存.Click += this.btn_保存_Click;
            this.btn_设计.Click += this.btn_设计_Click;
            this.panel_Main.Controls.Add(this.lst_模板);
            this.Name = "Frm_EditReport";
            this.Text = "报表设计";
            this.Load += this.Frm_EditReport_Load;
        }
    }
}
