using System.Drawing;
using System.Windows.Forms;

namespace WorkForms
{
    public partial class FrmD_保存资料
    {
        private Label lb_备份路径;

        private void InitializeComponent()
        {
            this.lb_备份路径 = new Label { Dock = DockStyle.Fill, Name = "lb_备份路径" };
            this.panel_Main.Controls.Add(this.lb_备份路径);
            this.btn_Ok.Text = "保存";
            this.btn_Ok.Click += this.btn_保存_Click;
            this.ClientSize = new Size(480, 200);
            this.Name = "FrmD_保存资料";
            this.Text = "保存资料";
            this.Load += this.FrmD_保存资料_Load;
        }
    }
}
