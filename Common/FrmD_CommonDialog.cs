/*
 * Shows a short message that closes itself: ShowMsg sets the text, shows the form without blocking
 * and restarts the timer, so the delay counts from the latest call, and the first tick stops the
 * timer and closes the form.
 */
namespace Common
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class FrmD_CommonDialog : Form
    {
        private IContainer components;
        private Label label1;
        private Timer timer1;

        public FrmD_CommonDialog()
        {
            this.InitializeComponent();

        }

        public void ShowMsg(string msg)
        {
            this.label1.Text = msg;
            this.Show();
            this.timer1.Stop();
            this.timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            this.timer1.Stop();
            this.Close();
        }    
    }
}
