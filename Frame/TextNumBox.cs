/*
 * DotNetBar text box that limits typing to whole or decimal numbers and moves focus with Enter and
 * the arrow keys. The constructor hooks KeyPress, which refuses characters that would leave an
 * invalid number, and KeyDown, which hands focus moves to the shared MoveFocus.
 */
namespace Frame
{
    using DevComponents.DotNetBar.Controls;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public partial class TextNumBox : TextBoxX
    {
        private enumInputType inputType;
        private int decimalPlaces;
        private bool isAllowEnter = true;
        private bool isAllowDown = true;
        private bool isAllowUp = true;
        private bool isAllowNegative = true;

        public TextNumBox()
        {
            base.Border.Class = "TextBoxBorder";
            this.KeyPress += new KeyPressEventHandler(this.TextNumBox_KeyPress);
            this.KeyDown += new KeyEventHandler(this.TextNumBox_KeyDown);
        }

        /// <summary>
        /// Refuses a key when the text it would make is no number of inputType.
        /// </summary>
        private void TextNumBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace always pass, and a new box accepts anything
            // because inputType starts at 不限制, whose value is 0.
            if (this.inputType == enumInputType.不限制 || char.IsControl(e.KeyChar))
            {
                return;
            }
            // The candidate text puts the typed character in place of the selection at the caret,
            // which is what the box would hold if the key were let through.
            string next = this.Text.Remove(this.SelectionStart, this.SelectionLength).Insert(this.SelectionStart, e.KeyChar.ToString());
            // Example: AllowNegative on, 小数 and DecimalPlaces 2 give ^-?[0-9]*(\.[0-9]{0,2})?$;
            // with "12.3" and the caret at the end, 4 is accepted and a further 5 is refused. 整数,
            // or 小数 with DecimalPlaces 0, drops the fraction part, so '.' is refused. Empty text,
            // "-" and "12." all match, so half-typed numbers are allowed.
            string pattern = (this.isAllowNegative ? "^-?" : "^") + "[0-9]*"
                + (this.inputType == enumInputType.小数 && this.decimalPlaces > 0 ? "(\\.[0-9]{0," + this.decimalPlaces + "})?$" : "$");
            e.Handled = !Regex.IsMatch(next, pattern);
        }

        private void TextNumBox_KeyDown(object sender, KeyEventArgs e)
        {
            MoveFocus(this, e, this.isAllowEnter, this.isAllowDown, this.isAllowUp);
        }

        /// <summary>
        /// Enter / Down move focus to the next control, Up to the previous one, where allowed (also MyDateBox, MyComboBox).
        /// </summary>
        public static void MoveFocus(Control box, KeyEventArgs e, bool allowEnter, bool allowDown, bool allowUp)
        {
            // Enter and Down move forward and Up moves backward, each only when its own flag
            // allows it.
            bool forward = (e.KeyCode == Keys.Enter && allowEnter) || (e.KeyCode == Keys.Down && allowDown);
            if ((forward || (e.KeyCode == Keys.Up && allowUp)) && box.Parent != null)
            {
                // SelectNextControl moves through tab stops only, goes into nested containers, and
                // wraps from the last control to the first; SuppressKeyPress keeps the key from
                // also reaching KeyPress.
                box.Parent.SelectNextControl(box, forward, true, true, true);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        public bool allowDown
        {
            get
            {
                return this.isAllowDown;
            }
            set
            {
                this.isAllowDown = value;
            }
        }

        public bool allowEnter
        {
            get
            {
                return this.isAllowEnter;
            }
            set
            {
                this.isAllowEnter = value;
            }
        }

        public bool allowUp
        {
            get
            {
                return this.isAllowUp;
            }
            set
            {
                this.isAllowUp = value;
            }
        }

        public bool AllowNegative
        {
            get
            {
                return this.isAllowNegative;
            }
            set
            {
                this.isAllowNegative = value;
            }
        }

        public int DecimalPlaces
        {
            get
            {
                return this.decimalPlaces;
            }
            // Only read for 小数; 0 or less allows no decimal point.
            set
            {
                this.decimalPlaces = value;
            }
        }

        public enumInputType InputType
        {
            get
            {
                return this.inputType;
            }
            set
            {
                this.inputType = value;
            }
        }

        public enum enumInputType
        {
            整数 = 1,
            不限制 = 0,
            小数 = 2
        }
    }
}
