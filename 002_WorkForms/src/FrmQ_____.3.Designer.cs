using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame.Database;
using Common;

namespace WorkForms
{
    public partial class FrmQ_分类收支
    {
        private bool _IsInitOk = false;
        private DateInterval dateInterval1;
        private ComboBox cb_统计类型;
        private ComboBox cb_图形状;
        private Button btn_查询;
        private Panel grid_view;
        private DataGridView dgv_Main;

        private void InitializeComponent()
        {
            dateInterval1 = new DateInterval();
            cb_统计类型 = new ComboBox();
            cb_图形状 = new ComboBox();
            btn_查询 = new Button();
            grid_view = new Panel();
            dgv_Main = new DataGridView();
            Panel panel_条件 = new Panel { Dock = DockStyle.Top, Height = 64 };
            dateInterval1.Location = new Point(4, 4);
            dateInterval1.Name = "dateInterval1";
            Control[] row = { cb_统计类型, cb_图形状, btn_查询 };
            for (int i = 0; i < row.Length; i++)
            {
                row[i].Location = new Point(4 + i * 110, 34);
                row[i].Size = new Size(102, 24);
                panel_条件.Controls.Add(row[i]);
            }
            cb_统计类型.Name = "cb_统计类型";
            cb_统计类型.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_统计类型.Items.AddRange(new object[] { "分类收入", "分类支出", "商品进货", "商品出货", "商品库存" });
            cb_统计类型.SelectedIndex = 0;
            cb_图形状.Name = "cb_图形状";
            cb_图形状.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_图形状.Items.AddRange(new object[] { "柱形图", "折线图" });
            cb_图形状.SelectedIndex = 0;
            btn_查询.Name = "btn_查询";
            btn_查询.Text = "查询";
            panel_条件.Controls.Add(dateInterval1);
            grid_view.Dock = DockStyle.Fill;
            grid_view.Name = "grid_view";
            grid_view.BackColor = Color.White;
            dgv_Main.Dock = DockStyle.Bottom;
            dgv_Main.Height = 160;
            dgv_Main.Name = "dgv_Main";
            dgv_Main.ReadOnly = true;
            dgv_Main.AllowUserToAddRows = false;
            panel_Main.Controls.Add(grid_view);
            panel_Main.Controls.Add(dgv_Main);
            panel_Main.Controls.Add(panel_条件);
            ClientSize = new Size(800, 560);
            Name = "FrmQ_分类收支";
            Text = "分类收支";
            btn_查询.Click += new EventHandler(btn_查询_Click);
            cb_统计类型.SelectedIndexChanged += new EventHandler(cb_统计类型_SelectedIndexChanged);
            cb_图形状.SelectedValueChanged += new EventHandler(cb_图形状_SelectedValueChanged);
            grid_view.Paint += new PaintEventHandler(grid_view_Paint);
            _IsInitOk = true;
        }

        /// <summary>
        /// 统计收支／进销存: income or expense per category, goods in or out per goods in the range
        /// (by the voucher's 商品增减), or the stock of each goods at the end of the range.
        /// </summary>
        public DataTable Get统计()
        {
            string sql;
            object[] range = { dateInterval1._BeginDate.Date, dateInterval1._EndDate.Date.AddDays(1) };
            switch (cb_统计类型.SelectedIndex)
            {
                case 0:
                case 1:
                    string col = cb_统计类型.SelectedIndex == 0 ? "收入" : "支出";
                    sql = "SELECT 分类 AS 名称, SUM(" + col + ") AS 金额 FROM t_Piao_In WHERE 日期 >= @p0 AND 日期 < @p1 GROUP BY 分类 HAVING SUM(" + col + ") <> 0 ORDER BY 分类";
                    break;
                case 4:
                    sql = "SELECT z.商品 AS 名称, SUM(CASE p.商品增减 WHEN '增' THEN z.数量 WHEN '减' THEN -z.数量 ELSE 0 END) AS 数量 FROM t_Zhang_In z JOIN t_Piao_In p ON p.记录票ID = z.记录票ID WHERE p.日期 < @p0 GROUP BY z.商品 ORDER BY z.商品";
                    range = new object[] { range[1] };
                    break;
                default:
                    sql = "SELECT z.商品 AS 名称, SUM(z.数量) AS 数量 FROM t_Zhang_In z JOIN t_Piao_In p ON p.记录票ID = z.记录票ID WHERE p.日期 >= @p0 AND p.日期 < @p1 AND p.商品增减 = '"
                        + (cb_统计类型.SelectedIndex == 2 ? "增" : "减") + "' GROUP BY z.商品 ORDER BY z.商品";
                    break;
            }
            DataSet ds = base_db.dbFunction.GetDataSet(sql, range);
            return ds == null ? new DataTable() : ds.Tables[0];
        }

        private void Refresh_Dgv()
        {
            dgv_Main.DataSource = Get统计();
        }

        private void grid_view_Paint(object sender, PaintEventArgs e)
        {
            DataTable dt = Get统计();
            FrmQ_收支统计.DrawChart(e.Graphics, grid_view.ClientRectangle, dt, new[] { dt.Columns.Count > 1 ? dt.Columns[1].ColumnName : "金额" }, cb_图形状.SelectedIndex == 1, 1);
        }
    }
}
