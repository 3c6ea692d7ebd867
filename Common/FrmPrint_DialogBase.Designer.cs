using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmPrint_DialogBase
    {
        private Label lb_报表;

        private void InitializeComponent()
        {
            this.lb_报表 = new Label();
            this.lb_报表.Location = new Point(12, 12);
            this.lb_报表.Name = "lb_报表";
            this.lb_报表.Size = new Size(600, 40);
            this.panel_Main.Controls.Add(this.lb_报表);
            this.btn_Ok.Click += this.btn_Ok_Print_Click;
            this.Name = "FrmPrint_DialogBase";
            this.Text = "打印";
            this.Load += this.FrmPrint_DialogBase_Load;
            this.Shown += this.FrmPrint_DialogBase_Shown;
        }
    }
}
