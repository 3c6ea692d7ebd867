using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace WorkForms
{
    public partial class Frm_资料管理
    {
        private TextBox txt_操作员ID;
        private TextBox txt_操作员名称;
        private TextBox txt_旧密码;
        private TextBox txt_新密码;
        private TextBox txt_确认密码;
        private Button btn_保存;

        private void InitializeComponent()
        {
            string[] names = { "操作员ID", "操作员名称", "旧密码", "新密码", "确认密码" };
            string[] texts = { "编号", "名称", "旧密码", "新密码", "再输一次新密码" };
            TextBox[] boxes = new TextBox[5];
            for (int i = 0; i < boxes.Length; i++)
            {
                CommonX.Add(this.panel_Main, new Label(), "", texts[i], 20, 20 + i * 34, 110, 22);
                boxes[i] = CommonX.Add(this.panel_Main, new TextBox { UseSystemPasswordChar = i >= 2, ReadOnly = i == 0 }, "txt_" + names[i], "", 140, 18 + i * 34, 200, 22);
            }
            this.txt_操作员ID = boxes[0];
            this.txt_操作员名称 = boxes[1];
            this.txt_旧密码 = boxes[2];
            this.txt_新密码 = boxes[3];
            this.txt_确认密码 = boxes[4];
            this.btn_保存 = CommonX.Add(this.panel_Main, new Button(), "btn_保存", "保存", 140, 196, 100, 28);
            this.btn_保存.Click += this.btn_保存_Click;
            this.ClientSize = new Size(400, 290);
            this.Name = "Frm_资料管理";
            this.Text = "个人资料";
            this.Load += this.Frm_资料管理_Load;
        }
    }
}
