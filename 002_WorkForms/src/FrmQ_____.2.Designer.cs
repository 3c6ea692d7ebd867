using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame.Database;
using Common;

namespace WorkForms
{
    public partial class FrmQ_收支统计
    {
        private bool _IsInitOk = false;
        private DateInterval dateInterval1;
        private ComboBox cb_图形状;
        private ComboBox cb_类型;
        private ComboBox cb_单位;
        private CheckBox chk_支出;
        private Button btn_查询;
        private Panel grid_view;
        private DataGridView dgv_Main;

        private void InitializeComponent()
        {
            dateInterval1 = new DateInterval();
            cb_图形状 = new ComboBox();
            cb_类型 = new ComboBox();
            cb_单位 = new ComboBox();
            chk_支出 = new CheckBox();
            btn_查询 = new Button();
            grid_view = new Panel();
            dgv_Main = new DataGridView();
            cb_图形状.Name = "cb_图形状";
            cb_类型.Name = "cb_类型";
            cb_单位.Name = "cb_单位";
            chk_支出.Name = "chk_支出";
            chk_支出.Text = "支出";
            chk_支出.Checked = true;
            LayoutReport(panel_Main, dateInterval1, new Control[] { cb_图形状, cb_类型, cb_单位, chk_支出, btn_查询 }, grid_view, dgv_Main);
            ClientSize = new Size(800, 560);
            Name = "FrmQ_收支统计";
            Text = "收支统计";
            Load += new EventHandler(FrmQ_费用曲线图_Load);
            btn_查询.Click += new EventHandler(btn_查询_Click);
            chk_支出.CheckedChanged += new EventHandler(chk_支出_CheckedChanged);
            cb_图形状.SelectedValueChanged += new EventHandler(cb_图形状_SelectedValueChanged);
            cb_类型.SelectedValueChanged += new EventHandler(cb_类型_SelectedValueChanged);
            cb_单位.SelectedValueChanged += new EventHandler(cb_单位_SelectedValueChanged);
            grid_view.Paint += new PaintEventHandler(grid_view_Paint);
        }

        /// <summary>
        /// The statistics screens' layout: the range and a row of choices over the chart grid_view and the grid.
        /// </summary>
        public static void LayoutReport(Control panel_Main, DateInterval dateInterval1, Control[] row, Panel grid_view, DataGridView dgv_Main)
        {
            Panel panel_条件 = new Panel { Dock = DockStyle.Top, Height = 64 };
            dateInterval1.Location = new Point(4, 4);
            dateInterval1.Name = "dateInterval1";
            panel_条件.Controls.Add(dateInterval1);
            for (int i = 0; i < row.Length; i++)
            {
                row[i].Location = new Point(4 + i * 100, 34);
                row[i].Size = new Size(92, 24);
                panel_条件.Controls.Add(row[i]);
                if (row[i] is ComboBox)
                {
                    ((ComboBox)row[i]).DropDownStyle = ComboBoxStyle.DropDownList;
                }
            }
            row[row.Length - 1].Name = "btn_查询";
            row[row.Length - 1].Text = "查询";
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
        }

        private void InitWindowShow()
        {
            cb_图形状.Items.AddRange(new object[] { "柱形图", "折线图" });
            cb_类型.Items.AddRange(new object[] { "按月", "按年" });
            cb_单位.Items.AddRange(new object[] { "元", "百元", "千元", "万元" });
            cb_图形状.SelectedIndex = cb_类型.SelectedIndex = cb_单位.SelectedIndex = 0;
            _IsInitOk = true;
        }

        /// <summary>
        /// Income and expense of each month (or year) of the chosen range.
        /// </summary>
        public DataTable Get收支()
        {
            string period = cb_类型.SelectedIndex == 1 ? "substr(日期, 1, 4)" : "substr(日期, 1, 7)";
            DataSet ds = base_db.dbFunction.GetDataSet("SELECT " + period + " AS 期间, SUM(收入) AS 收入, SUM(支出) AS 支出 FROM t_Piao_In WHERE 日期 >= @p0 AND 日期 < @p1 GROUP BY 期间 ORDER BY 期间",
                dateInterval1._BeginDate.Date, dateInterval1._EndDate.Date.AddDays(1));
            return ds == null ? new DataTable() : ds.Tables[0];
        }

        private void Refresh_Dgv()
        {
            dgv_Main.DataSource = Get收支();
        }

        private void grid_view_Paint(object sender, PaintEventArgs e)
        {
            if (_IsInitOk)
            {
                DrawChart(e.Graphics, grid_view.ClientRectangle, Get收支(), chk_支出.Checked ? new[] { "收入", "支出" } : new[] { "收入" },
                    cb_图形状.SelectedIndex == 1, new decimal[] { 1, 100, 1000, 10000 }[cb_单位.SelectedIndex]);
            }
        }

        /// <summary>
        /// Draws the columns of dt (labels in its first column) as bars or lines, values divided by unit.
        /// </summary>
        public static void DrawChart(Graphics g, Rectangle area, DataTable dt, string[] columns, bool isLine, decimal unit)
        {
            Brush[] brushes = { Brushes.SteelBlue, Brushes.IndianRed, Brushes.SeaGreen };
            Font font = SystemFonts.DefaultFont;
            Rectangle plot = new Rectangle(area.X + 60, area.Y + 20, area.Width - 80, area.Height - 50);
            decimal max = 0;
            foreach (DataRow row in dt.Rows)
            {
                foreach (string col in columns)
                {
                    max = Math.Max(max, Math.Abs(row[col] == DBNull.Value ? 0 : Convert.ToDecimal(row[col]) / unit));
                }
            }
            g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawString(max.ToString("0.##"), font, Brushes.Black, area.X + 2, plot.Top);
            for (int c = 0; c < columns.Length; c++)
            {
                g.DrawString(columns[c], font, brushes[c], plot.Right - 60 * (columns.Length - c), area.Y + 2);
            }
            if (dt.Rows.Count == 0 || max == 0)
            {
                return;
            }
            float slot = (float)plot.Width / dt.Rows.Count;
            PointF[][] lines = new PointF[columns.Length][];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                g.DrawString(dt.Rows[i][0].ToString(), font, Brushes.Black, plot.Left + i * slot, plot.Bottom + 4);
                for (int c = 0; c < columns.Length; c++)
                {
                    object v = dt.Rows[i][columns[c]];
                    float h = (float)(Math.Abs(v == DBNull.Value ? 0 : Convert.ToDecimal(v) / unit) / max) * plot.Height;
                    float w = slot * 0.8f / columns.Length;
                    if (isLine)
                    {
                        (lines[c] = lines[c] ?? new PointF[dt.Rows.Count])[i] = new PointF(plot.Left + i * slot + slot / 2, plot.Bottom - h);
                    }
                    else
                    {
                        g.FillRectangle(brushes[c], plot.Left + i * slot + slot * 0.1f + c * w, plot.Bottom - h, w, h);
                    }
                }
            }
            for (int c = 0; isLine && c < columns.Length; c++)
            {
                if (lines[c].Length > 1)
                {
                    g.DrawLines(new Pen(brushes[c], 2), lines[c]);
                }
                foreach (PointF p in lines[c])
                {
                    g.FillEllipse(brushes[c], p.X - 3, p.Y - 3, 6, 6);
                }
            }
        }
    }
}
