/*
 * User control pairing a caption label with a DotNetBar TextBoxX so the two act as one captioned
 * text box. Caption, ReadOnly and Text forward to the inner controls, and SelectAll selects the
 * inner box's text.
 */
namespace Frame
{
    using DevComponents.DotNetBar.Controls;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class MyTextBox : UserControl
    {
        private Container components;
        public TextBoxX TextBox1;
        private Label lb_Caption;

        public MyTextBox()
        {
            this.InitializeComponent();
        }

        public void SelectAll()
        {
            this.TextBox1.SelectAll();
        }

        public string Caption
        {
            get
            {
                return this.lb_Caption.Text;
            }
            set
            {
                this.lb_Caption.Text = value;
            }
        }

        public bool ReadOnly
        {
            get
            {
                return this.TextBox1.ReadOnly;
            }
            set
            {
                this.TextBox1.ReadOnly = value;
            }
        }

        /// <summary>
        /// Overriding Text sends the value to the inner box, so the control's own Text is never
        /// stored, and reading Text gives what was typed in the box.
        /// </summary>
        public override string Text
        {
            get
            {
                return this.TextBox1.Text;
            }
            set
            {
                this.TextBox1.Text = value;
            }
        }
    }
}
