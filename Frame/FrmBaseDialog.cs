/*
 * Dialog base built on FrmBaseFrame that gives subclasses protected Ok and Cancel buttons and
 * bottom panels, plus a public _strOperatorType string; the constructor runs the designer setup.
 */
namespace Frame
{
    using DevComponents.DotNetBar;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class FrmBaseDialog : FrmBaseFrame
    {
        protected ButtonX btn_Cancel;
        protected ButtonX btn_Ok;
        private IContainer components;
        protected Panel panel_Bottom;
        protected Panel panel_BottomBtn;
        public string _strOperatorType;

        public FrmBaseDialog()
        {
            this.InitializeComponent();
        }
    }
}
