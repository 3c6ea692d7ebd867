using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmBasePrint
    {
        private CheckedListBox clb_报表;
        private DevComponents.DotNetBar.ButtonX btn_Print;

        private void InitializeComponent()
        {
            this.clb_报表 = new CheckedListBox();
            this.btn_Print = new DevComponents.DotNetBar.ButtonX();
            this.clb_报表.Dock = DockStyle.Fill;
            this.clb_报表.Name = "clb_报表";
            this.clb_报表.CheckOnClick = true;
            this.btn_Print.Location = new Point(8, 8);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new Size(75, 24);
            this.btn_Print.Text = "打印";
            this.btn_Print.Click += this.btn_Print_Click;
            this.panel_Main.Controls.Add(this.clb_报表);
            this.panel_Bottom.Controls.Add(this.btn_Print);
            this.Name = "FrmBasePrint";
            this.Text = "打印";
            this.Load += this.FrmBasePrint_Load;
            this.Shown += this.FrmBasePrint_Shown;
        }
    }
}
