using System;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;

namespace WorkForms
{
    /// <summary>
    /// 导入流水账
    /// </summary>
    public partial class Frm_LoadExcel_流水账 : FrmBaseFrame
    {
        /// <summary>
        /// Form for importing ledger entries from a spreadsheet.
        /// </summary>
        public Frm_LoadExcel_流水账()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns are set up in the designer; turning off auto-generation keeps bound data from
        /// adding extra columns.
        /// </summary>
        private void Frm_LoadExcel_商品资料_Load(object sender, EventArgs e)
        {
            dgv_Main.AutoGenerateColumns = false;
        }

        private void tabControlPanel2_Click(object sender, EventArgs e)
        {

        }
    }
}
