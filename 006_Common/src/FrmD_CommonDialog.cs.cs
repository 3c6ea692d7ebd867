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
            // InitializeComponent creates label1 and timer1. The timer only ticks if it is enabled
            // there or later.
            this.InitializeComponent();

        }

        /// <summary>
        /// This runs on the UI thread at each timer interval.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

        }    
    }
}
