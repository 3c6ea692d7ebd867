/*
 * Base window deriving from Form and implementing ICommand. The constructor runs the designer
 * setup, the close button's handler closes the form, and SetAll_双缓存 turns on double buffering for
 * the form and every control beneath it.
 */
namespace Frame
{
    using DevComponents.DotNetBar;
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Windows.Forms;

    public partial class FrmBaseFrame : Form, ICommand
    {
        protected ButtonX btn_Close;
        protected string FunctionName = "";
        public Label lb_Caption;
        protected Panel panel_Close;
        protected PanelEx panel_Main;
        protected PanelEx panel_Top;
        private PropertyInfo propertyInfo;
        public ControlParameters InParameters;
        private Container components;
        protected BalloonTip balloonTipBase;
        protected bool _isShowPl_top;

        public FrmBaseFrame()
        {
            this.InitializeComponent();
        }

        protected void SetAll_双缓存()
        {
            this.SetDoubleBuffered(this);
        }

        private void SetDoubleBuffered(Control control)
        {
            // DoubleBuffered is protected on Control, so it can only be set from here by
            // reflection; the recursion reaches nested children, but controls added after the call
            // are not covered.
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, true, null);
            foreach (Control child in control.Controls)
            {
                this.SetDoubleBuffered(child);
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
