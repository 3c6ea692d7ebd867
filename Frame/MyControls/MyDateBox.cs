/*
 * A masked date box that keeps a DateTime next to its text: each key release parses the text and
 * stores a valid date, leaving the box restores the last valid date when the text does not parse,
 * and the value setter writes both. Enter, Up and Down move focus through TextNumBox.MoveFocus
 * under the three allow flags.
 */
namespace Frame.MyControls
{
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class MyDateBox : MaskedTextBoxAdv
    {
        private IContainer components;
        /// <summary>
        /// MinValue lasts only until the constructor sets today's date.
        /// </summary>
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
            this.value = DateTime.Now.Date;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
        }

        private void MyDateBox_Leave(object sender, EventArgs e)
        {
            // An unfinished or impossible date, such as month 13, is replaced by the text of the
            // last valid date.
            if (!this.ReadText())
            {
                this.value = this.dateValue;
            }
        }

        private void MyDateBox_KeyUp(object sender, KeyEventArgs e)
        {
            // A valid text updates the value at once, so value follows typing before the box loses
            // focus.
            this.ReadText();
        }

        private void MyDateBox_KeyDown(object sender, KeyEventArgs e)
        {
            Frame.TextNumBox.MoveFocus(this, e, this.this_allowEnter, this.this_allowDown, this.this_allowUp);
        }

        private bool ReadText()
        {
            DateTime d;
            // Needs the exact yyyy-MM-dd form; a null provider means the current culture, and a
            // text with blank mask positions fails.
            bool ok = DateTime.TryParseExact(this.Text, "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out d);
            if (ok)
            {
                this.dateValue = d;
            }
            return ok;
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
        /// While the text is invalid, the getter still returns the last valid date.
        /// </summary>
        public DateTime value
        {
            get
            {
                return this.dateValue;
            }
            set
            {
                // Both fields change together, so text and value agree after a set.
                this.dateValue = value;
                this.Text = value.ToString("yyyy-MM-dd");
            }
        }
    }
}
