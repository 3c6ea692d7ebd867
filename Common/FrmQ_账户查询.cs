/*
 * Account ledger query over t_Piao_In joined to bank names. 条件 combines the MagicQuery conditions
 * with an optional date range into a WHERE clause and its @p0/@p1 values. 查询 and printing both use
 * it, so the screen and the report filter the same rows. The transfer button opens FrmD_Finance_流转
 * and requeries after an OK.
 */
using Frame;
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Common;

namespace Common
{
    public partial class FrmQ_账户查询 : FrmBaseFrame
    {
        public FrmQ_账户查询()
        {
            InitializeComponent();
            // For each SQL column, show_name is "账户" for y.银行名称 and otherwise the text after the
            // "p." prefix; 收入 and 支出 are typed decimal and the rest string.
            this.magicQuery1.columnMsgs = Array.ConvertAll(new[] { "y.银行名称", "p.分类", "p.往来", "p.摘要", "p.收入", "p.支出", "p.备注" }, c => new columnMsg
                { db_name = c, show_name = c[0] == 'y' ? "账户" : c.Substring(2), data_Type = c == "p.收入" || c == "p.支出" ? typeof(decimal) : typeof(string) });
        }

        const string sql_查询 = "SELECT p.日期, y.银行名称 AS 账户, p.分类, p.往来, p.摘要, p.收入, p.支出, p.备注 "
            + "FROM t_Piao_In p LEFT JOIN t_YinHang y ON p.银行ID = y.银行ID";

        string 条件(out object[] values)
        {
            string where = this.magicQuery1.getWhere();
            // The end day plus one day, used with <, makes the range include all of the last day:
            // an end on day 10 means before midnight starting day 11.
            values = new object[] { this.dateInterval1._BeginDate.Date, this.dateInterval1._EndDate.Date.AddDays(1) };
            if (this.chk_按日期.Checked)
                where += (where == "" ? "" : " AND ") + "p.日期 >= @p0 AND p.日期 < @p1";
            // No conditions at all gives an empty string, so no WHERE is added.
            return where == "" ? "" : " WHERE " + where;
        }

        private void 查询()
        {
            object[] values;
            // A null DataSet returns quietly and leaves the previous grid contents in place.
            DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(sql_查询 + 条件(out values) + " ORDER BY p.日期, p.记录票ID", values);
            if (ds == null)
                return;
            this.dgv_账户.DataSource = ds.Tables[0];
            // SUM over no rows gives DBNull, which counts as 0 here, so an empty result shows
            // 0.00.
            Func<string, string> sum = c => { object v = ds.Tables[0].Compute("SUM(" + c + ")", ""); return (v is DBNull ? 0 : Convert.ToDecimal(v)).ToString("0.00"); };
            this.lb_合计.Text = "收入合计: " + sum("收入") + "    支出合计: " + sum("支出");
        }

        private void 清除条件()
        {
            this.magicQuery1.清空条件();
            this.chk_按日期.Checked = false;
        }

        private void dateInterval1_ValueChanged(object sender, EventArgs e)
        {
            // Picking a date range turns the date filter on and requeries at once.
            this.chk_按日期.Checked = true;
            查询();
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            object[] values;
            FrmPrint_DialogBase frm = new FrmPrint_DialogBase("账户查询.grf", "账户查询", false, true, false, false);
            frm.FrameWidth = 480;
            frm.FrameHeight = 180;
            frm.ReportSQL = sql_查询;
            // The report gets the same condition and parameter values as the screen, plus the same
            // ordering.
            frm.ReportSQL_Cond = 条件(out values) + " ORDER BY p.日期, p.记录票ID";
            frm.ReportSQL_Values = values;
            frm.StaticFieldTables.Add("条件", this.chk_按日期.Checked ? this.dateInterval1._BeginDate.ToShortDateString() + " - " + this.dateInterval1._EndDate.ToShortDateString() : "全部");
            frm.StaticFieldTables.Add("合计", this.lb_合计.Text);
            frm.ShowDialog(this);
        }

        private void btn_流转_Click(object sender, EventArgs e)
        {
            FrmD_Finance_流转 frm = new FrmD_Finance_流转();
            if (this.dgv_账户.CurrentRow != null)
                frm.str_从账户 = Convert.ToString(this.dgv_账户.CurrentRow.Cells["账户"].Value);
            if (frm.ShowDialog(this) == DialogResult.OK)
                查询();
        }

        /// <summary>
        /// Clearing the conditions before querying makes the list show every record again.
        /// </summary>
        private void btn_重置_Click(object sender, EventArgs e)
        {
            清除条件();
            查询();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            查询();
        }
    }
}
