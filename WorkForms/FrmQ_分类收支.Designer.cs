using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame.Database;
using Common;
using Parameters;

namespace WorkForms
{
    public partial class FrmQ_分类收支
    {
        private bool _IsInitOk = false;
        private DateInterval dateInterval1;
        private ComboBox cb_统计类型;
        private ComboBox cb_图形状;
        private Button btn_查询;
        private Panel panel_图表;
        private DataGridView dgv_Main;

        private void InitializeComponent()
        {
            dateInterval1 = new DateInterval();
            cb_统计类型 = new ComboBox { Name = "cb_统计类型" };
            cb_图形状 = new ComboBox { Name = "cb_图形状" };
            btn_查询 = new Button();
            panel_图表 = new Panel();
            dgv_Main = new DataGridView();
            cb_统计类型.Items.AddRange(new object[] { "分类收入", "分类支出", "商品进货", "商品出货", "商品库存" });
            cb_图形状.Items.AddRange(new object[] { "柱形图", "折线图" });
            FrmQ_收支统计.LayoutReport(panel_Main, dateInterval1, new Control[] { cb_统计类型, cb_图形状, btn_查询 }, panel_图表, dgv_Main);
            cb_统计类型.SelectedIndex = cb_图形状.SelectedIndex = 0;
            ClientSize = new Size(800, 560);
            Name = "FrmQ_分类收支";
            Text = "分类收支";
            btn_查询.Click += btn_查询_Click;
            cb_统计类型.SelectedIndexChanged += cb_统计类型_SelectedIndexChanged;
            cb_图形状.SelectedValueChanged += cb_图形状_SelectedValueChanged;
            panel_图表.Paint += panel_图表_Paint;
            _IsInitOk = true;
        }

        /// <summary>
        /// 统计收支／进销存: income or expense per category in the range, goods in or out per goods in the range
        /// (the goods ledger's rule: the 商品增减 of the voucher's category), or each goods' stock at the range's end.
        /// </summary>
        public DataTable Get统计()
        {
            DateTime from = dateInterval1._BeginDate.Date, to = dateInterval1._EndDate.Date.AddDays(1);
            if (cb_统计类型.SelectedIndex >= 2)
            {
                DataTable goods = new db_Zhang_In().Select库存(cb_统计类型.SelectedIndex == 4 ? DateTime.MinValue : from, to).Tables[0];
                return goods.DefaultView.ToTable(false, "商品", new[] { "入库数量", "出库数量", "库存" }[cb_统计类型.SelectedIndex - 2]);
            }
            string col = cb_统计类型.SelectedIndex == 0 ? "收入" : "支出";
            DataSet ds = base_db.dbFunction.GetDataSet("SELECT 分类, TOTAL(" + col + ") AS " + col + " FROM t_Piao_In WHERE 日期 >= @p0 AND 日期 < @p1 GROUP BY 分类 HAVING TOTAL("
                + col + ") <> 0 ORDER BY 分类", from, to);
            return ds == null ? new DataTable() : ds.Tables[0];
        }

        private void Refresh_Dgv()
        {
            dgv_Main.DataSource = Get统计();
        }

        private void panel_图表_Paint(object sender, PaintEventArgs e)
        {
            DataTable dt = Get统计();
            FrmQ_收支统计.DrawChart(e.Graphics, panel_图表.ClientRectangle, dt, new[] { dt.Columns[1].ColumnName }, cb_图形状.SelectedIndex == 1, 1);
        }
    }
}
