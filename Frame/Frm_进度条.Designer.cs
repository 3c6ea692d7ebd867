namespace Frame
{
    using DevComponents.DotNetBar.Controls;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Frm_进度条
    {
        private void InitializeComponent()
        {
            this.progressBar1 = new ProgressBarX { Dock = DockStyle.Top, Height = 24 };
            this.panel_Main.Controls.Add(this.progressBar1);
            this.ClientSize = new Size(420, 80);
            this.Name = "Frm_进度条";
            this.Text = "请稍候...";
        }
    }
}
