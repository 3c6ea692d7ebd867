namespace Frame.MyControls
{
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class MyDateBox : MaskedTextBoxAdv
    {
        private IContainer components;
        private DateTime dateValue = DateTime.MinValue;
        private bool this_allowEnter = true;
        private bool this_allowDown = true;
        private bool this_allowUp = true;

        public MyDateBox()
        {
            this.InitializeComponent();
            // The mask is 4 year digits, then 2 month digits, then 2 day digits, with dashes at
            // positions 5 and 8 (10 characters).
            base.Mask = "0000-00-00";
            // Overwrite mode makes typing replace mask digits instead of shifting the digits after
            // them.
            base.InsertKeyMode = InsertKeyMode.Overwrite;
            this.KeyUp += new KeyEventHandler(this.MyDateBox_KeyUp);
            this.Leave += new EventHandler(this.MyDateBox_Leave);
            this.KeyDown += new KeyEventHandler(this.MyDateBox_KeyDown);
            // The value starts as today, and the yyyy-MM-dd format fills every mask position
            // exactly.
            this.Text = DateTime.Now.ToString("yyyy-MM-dd");
        }

        private void InitializeComponent()
        {
            this.components = new Container();
        }

        private void MyDateBox_Leave(object sender, EventArgs e)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        public bool allowDown
        {
            get
            {
                return this.this_allowDown;
            }
            set
            {
                this.this_allowDown = value;
            }
        }

        public bool allowEnter
        {
            get
            {
                return this.this_allowEnter;
            }
            set
            {
                this.this_allowEnter = value;
            }
        }

        public bool allowUp
        {
            get
            {
                return this.this_allowUp;
            }
            set
            {
                this.this_allowUp = value;
            }
        }

        /// <summary>
        /// This auto-property is separate from Text and dateValue, and nothing shown keeps them in
        /// step.
        /// </summary>
        public DateTime value { get; set; }
    }
}
