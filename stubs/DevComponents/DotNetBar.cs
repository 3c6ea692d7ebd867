// Stand-in for the DevComponents DotNetBar control library: each type is a thin subclass of the
// WinForms control it stands for, with only the members this program calls.
namespace DevComponents.DotNetBar
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class PopupItemControl : Button
    {
    }

    public class ButtonX : PopupItemControl
    {
    }

    public class PanelEx : Panel
    {
    }

    public class BalloonTip : ToolTip
    {
        public BalloonTip(IContainer container) : base(container)
        {
        }
    }

    public class ElementStyle
    {
        public Color BorderBottomColor = Color.Empty;
        public string Class = "";
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Only BorderBottomColor is drawn here, as a one-pixel line along the bottom edge, and
            // Class is ignored, whereas DotNetBar renders the label's full element style.
            if (this.BackgroundStyle.BorderBottomColor != Color.Empty)
            {
                using (Pen pen = new Pen(this.BackgroundStyle.BorderBottomColor))
                {
                    e.Graphics.DrawLine(pen, 0, this.Height - 1, this.Width, this.Height - 1);
                }
            }
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    using System.Windows.Forms;

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }

    public class ComboBoxEx : ComboBox
    {
    }

    public class ProgressBarX : ProgressBar
    {
    }

    public class MaskedTextBoxAdv : MaskedTextBox
    {
    }
}

namespace DevComponents.Editors
{
    using System.ComponentModel;

    public class ComboItem : Component
    {
        public string Text = "";

        public override string ToString()
        {
            return this.Text;
        }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    using System.Windows.Forms;

    public class DateTimeInput : DateTimePicker
    {
    }
}
