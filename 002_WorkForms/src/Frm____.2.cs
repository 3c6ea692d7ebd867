using System;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;

namespace WorkForms
{
    public partial class Frm_商品帐 : FrmBaseFrame
    {
        /// <summary>
        /// Goods ledger with separate stock and flow-ledger queries.
        /// </summary>
        public Frm_商品帐()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Refreshes only stock; the flow ledger has its own button.
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            Refresh_库存();
        }

        private void btn_查询流水帐_Click(object sender, EventArgs e)
        {
            Refresh_流水账();
        }
    }
}
