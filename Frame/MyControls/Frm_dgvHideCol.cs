/*
 * Dialog built on FrmBaseDialog with a public CheckedListBox; callers assign the public dgv_Main
 * grid and the _NoShowColumns string, which starts empty.
 */
namespace Frame.MyControls
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class Frm_dgvHideCol : FrmBaseDialog
    {
        public CheckedListBox clst_columns;
        private IContainer components;
        private Label label1;

        public Frm_dgvHideCol()
        {
            this.InitializeComponent();
        }

        public DataGridView dgv_Main;
        public string _NoShowColumns = "";
    }
}
