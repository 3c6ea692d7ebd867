using System.Drawing;
using System.Windows.Forms;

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
            this.txt_操作员ID = new TextBox();
            this.txt_操作员名称 = new TextBox();
            this.txt_旧密码 = new TextBox();
            this.txt_新密码 = new TextBox();
            this.txt_确认密码 = new TextBox();
            this.btn_保存 = new Button();
            TextBox[] boxes = { this.txt_操作员ID, this.txt_操作员名称, this.txt_旧密码, this.txt_新密码, this.txt_确认密码 };
            string[] names = { "操作员ID", "操作员名称", "旧密码", "新密码", "确认密码" };
            string[] texts = { "编号", "名称", "旧密码", "新密码", "再输一次新密码" };
            for (int i = 0; i < boxes.Length; i++)
            {
                Label lb = new Label();
                lb.Location = new Point(20, 20 + i * 34);
                lb.Size = new Size(110, 22);
                lb.Text = texts[i];
                boxes[i].Location = new Point(140, 18 + i * 34);
                boxes[i].Name = "txt_" + names[i];
                boxes[i].Size = new Size(200, 22);
                boxes[i].UseSystemPasswordChar = i >= 2;
                this.panel_Main.Controls.Add(lb);
                this.panel_Main.Controls.Add(boxes[i]);
            }
            this.txt_操作员ID.ReadOnly = true;
            this.btn_保存.Location = new Point(140, 196);
            this.btn_保存.Name = "btn_保存";
            this.btn_保存.Size = new Size(100, 28);
            this.btn_保存.Text = "保存";
            this.btn_保存.Click += new System.EventHandler(this.btn_保存_Click);
            this.panel_Main.Controls.Add(this.btn_保存);
            this.ClientSize = new Size(400, 290);
            this.Name = "Frm_资料管理";
            this.Text = "个人资料";
            this.Load += new System.EventHandler(this.Frm_资料管理_Load);
        }
    }
}
