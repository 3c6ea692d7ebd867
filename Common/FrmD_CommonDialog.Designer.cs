namespace Common
{
    using System.Windows.Forms;

    public partial class FrmD_CommonDialog
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new Label { Dock = DockStyle.Fill, Name = "label1", TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
            this.timer1 = new Timer(this.components) { Interval = 2000 };
            this.timer1.Tick += this.timer1_Tick;
            this.Controls.Add(this.label1);
            this.ClientSize = new System.Drawing.Size(300, 80);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "FrmD_CommonDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "提示";
            this.TopMost = true;
        }
    }
}
