/*
 * Label built on DotNetBar's LabelX that draws its bottom border in lineColor. Both constructors
 * set the color before InitializeComponent and copy it into BackgroundStyle after it, so the
 * border color is applied once the designer setup has run.
 */
namespace Frame.MyControls
{
    using DevComponents.DotNetBar;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public partial class LableLine : LabelX
    {
        private IContainer components;
        private System.Drawing.Color lineColor;

        public LableLine()
        {
            this.lineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.InitializeComponent();
            base.BackgroundStyle.BorderBottomColor = this.lineColor;
        }

        public LableLine(IContainer container)
        {
            this.lineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            // Registering with the container lets the container dispose the label along with its
            // other components.
            container.Add(this);
            this.InitializeComponent();
            base.BackgroundStyle.BorderBottomColor = this.lineColor;
        }

        /// <summary>
        /// Read-only: there is no setter, and both constructors give the field opaque black,
        /// FromArgb(0, 0, 0), the same as the DefaultValue.
        /// </summary>
        [DefaultValue(typeof(System.Drawing.Color), "#000000"), Description("获得或设置控件的底线颜色"), Category("外观")]
        public System.Drawing.Color LineColor
        {
            get
            {
                return this.lineColor;
            }
        }
    }
}
