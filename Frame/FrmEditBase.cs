/*
 * Base form for editing records, built on FrmBaseFrame with buttons, search boxes and edit panels
 * set up by the designer. Subclasses supply the data work by overriding the virtual hooks; the
 * defaults do nothing, report success or return null, so a form that overrides none of them still
 * runs.
 */
namespace Frame
{
    using Frame.Database;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class FrmEditBase : FrmBaseFrame, ICommand
    {
        protected int iNowPoint_base;
        protected int itemCount_base;
        protected Panel panel_Bottom;
        protected Button btn_AddNew;
        protected Button btn_Save;
        protected Button btn_Edit;
        protected Button btn_Delete;
        protected Button btn_Cancel;
        private Button btnClose;
        protected Label lb_State;
        protected TextBox txt_Seek2;
        protected TextBox txt_Seek1;
        private GroupBox groupBox1;
        protected Label lb_Seek2;
        protected Label lb_Seek1;
        private Button button1;
        private Button button2;
        private HScrollBar hScrollBar1;
        private Label label1;
        private ToolTip toolTip1;
        private Button button3;
        private Button button4;
        protected Panel panel_Button;
        protected Panel panel_Edit;
        private IContainer components;
        private string sQuery = "";
        protected string str_Tag = "";

        public FrmEditBase()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected virtual void Biz_QueryAll()
        {
        }

        /// <summary>
        /// The default returns true with nothing deleted.
        /// </summary>
        protected virtual bool Delete()
        {
            return true;
        }

        /// <summary>
        /// The default returns null for every index.
        /// </summary>
        protected virtual object GetItem(int i)
        {
            return null;
        }

        /// <summary>
        /// status is ignored here; the default reports success with nothing saved.
        /// </summary>
        protected virtual bool SaveAll(string status)
        {
            return true;
        }

        /// <summary>
        /// The default shows nothing for any row index.
        /// </summary>
        protected virtual void ShowTexts(int icurrow)
        {
        }
    }
}
