namespace Common
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmD_CommonDialog
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new Label();
            this.timer1 = new Timer(this.components);
            this.label1.Dock = DockStyle.Fill;
            this.label1.Name = "label1";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.ClientSize = new Size(300, 80);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "FrmD_CommonDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "提示";
            this.TopMost = true;
        }
    }
}
