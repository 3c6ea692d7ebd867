/*
 * TextBoxX subclass shown in the designer Toolbox, exposing a read-only LineColor property for a
 * bottom line color. The container constructor registers the box so the container disposes it.
 */
namespace Frame
{
    using DevComponents.DotNetBar.Controls;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    [ToolboxItem(true)]
    public partial class TextBoxLine : TextBoxX
    {
        private Color lineColor;

        public TextBoxLine()
        {
            this.InitializeComponent();
        }

        public TextBoxLine(IContainer container)
        {
            container.Add(this);
            this.InitializeComponent();
        }

        [Category("外观"), Description("获得或设置控件的底线颜色"), DefaultValue(typeof(Color), "#000000")]
        public Color LineColor
        {
            get
            {
                return this.lineColor;
            }
        }
    }
}
