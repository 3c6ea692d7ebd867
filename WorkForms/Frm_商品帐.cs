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

        /// <summary>Per goods the quantity in and out (by the 商品增减 of the voucher's category) and the stock.</summary>
        public void Refresh_库存()
        {
            dgv_Main.DataSource = new db_Zhang_In().Select库存(DateTime.MinValue, DateTime.MaxValue).Tables[0];
        }

        /// <summary>The goods lines of the vouchers in dateInterval's range, with their date, category and counterparty.</summary>
        public void Refresh_流水账()
        {
            dgv_Main.DataSource = new db_Zhang_In().SelectByDate(dateInterval._BeginDate.Date, dateInterval._EndDate.Date.AddDays(1)).Tables[0];
            dgv_Main.Columns["记录帐ID"].Visible = dgv_Main.Columns["记录票ID"].Visible = false;
            dgv_Main.Columns["日期"].DefaultCellStyle.Format = "yyyy-MM-dd";
        }
    }
}
