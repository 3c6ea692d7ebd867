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
        private Panel panel_图表;
        private DataGridView dgv_Main;

        private void InitializeComponent()
        {
            dateInterval1 = new DateInterval();
            cb_图形状 = new ComboBox { Name = "cb_图形状" };
            cb_类型 = new ComboBox { Name = "cb_类型" };
            cb_单位 = new ComboBox { Name = "cb_单位" };
            chk_支出 = new CheckBox { Name = "chk_支出", Text = "支出", Checked = true };
            btn_查询 = new Button();
            panel_图表 = new Panel();
            dgv_Main = new DataGridView();
            LayoutReport(panel_Main, dateInterval1, new Control[] { cb_图形状, cb_类型, cb_单位, chk_支出, btn_查询 }, panel_图表, dgv_Main);
            ClientSize = new Size(800, 560);
            Name = "FrmQ_收支统计";
            Text = "收支统计";
            Load += FrmQ_收支统计_Load;
            btn_查询.Click += btn_查询_Click;
            chk_支出.CheckedChanged += chk_支出_CheckedChanged;
            cb_图形状.SelectedValueChanged += cb_图形状_SelectedValueChanged;
            cb_类型.SelectedValueChanged += cb_类型_SelectedValueChanged;
            cb_单位.SelectedValueChanged += cb_单位_SelectedValueChanged;
            panel_图表.Paint += panel_图表_Paint;
        }

        /// <summary>The statistics screens' layout: the range and a row of choices over the chart panel_图表 and the grid.</summary>
        public static void LayoutReport(Control panel_Main, DateInterval dateInterval1, Control[] row, Panel panel_图表, DataGridView dgv_Main)
        {
            Panel panel_条件 = new Panel { Dock = DockStyle.Top, Height = 64 };
            dateInterval1.Location = new Point(4, 4);
            dateInterval1.Name = "dateInterval1";
            panel_条件.Controls.Add(dateInterval1);
            for (int i = 0; i < row.Length; i++)
            {
                row[i].SetBounds(4 + i * 100, 34, 92, 24);
                panel_条件.Controls.Add(row[i]);
                if (row[i] is ComboBox)
                {
                    ((ComboBox)row[i]).DropDownStyle = ComboBoxStyle.DropDownList;
                }
            }
            row[row.Length - 1].Name = "btn_查询";
            row[row.Length - 1].Text = "查询";
            panel_图表.Dock = DockStyle.Fill;
            panel_图表.Name = "panel_图表";
            panel_图表.BackColor = Color.White;
            dgv_Main.Dock = DockStyle.Bottom;
            dgv_Main.Height = 160;
            dgv_Main.Name = "dgv_Main";
            dgv_Main.ReadOnly = true;
            dgv_Main.AllowUserToAddRows = false;
            panel_Main.Controls.AddRange(new Control[] { panel_图表, dgv_Main, panel_条件 });
        }

        private void InitWindowShow()
        {
            cb_图形状.Items.AddRange(new object[] { "柱形图", "折线图" });
            cb_类型.Items.AddRange(new object[] { "按月", "按年" });
            cb_单位.Items.AddRange(new object[] { "元", "百元", "千元", "万元" });
            cb_图形状.SelectedIndex = cb_类型.SelectedIndex = cb_单位.SelectedIndex = 0;
            _IsInitOk = true;
        }

        /// <summary>Income and expense of each month (or year) of the chosen range.</summary>
        public DataTable Get收支()
        {
            string period = cb_类型.SelectedIndex == 1 ? "substr(日期, 1, 4)" : "substr(日期, 1, 7)";
            DataSet ds = base_db.dbFunction.GetDataSet("SELECT " + period + " AS 期间, TOTAL(收入) AS 收入, TOTAL(支出) AS 支出 FROM t_Piao_In WHERE 日期 >= @p0 AND 日期 < @p1 GROUP BY 期间 ORDER BY 期间",
                dateInterval1._BeginDate.Date, dateInterval1._EndDate.Date.AddDays(1));
            return ds == null ? new DataTable() : ds.Tables[0];
        }

        private void Refresh_Dgv()
        {
            dgv_Main.DataSource = Get收支();
        }

        private void panel_图表_Paint(object sender, PaintEventArgs e)
        {
            if (_IsInitOk)
            {
                DrawChart(e.Graphics, panel_图表.ClientRectangle, Get收支(), chk_支出.Checked ? new[] { "收入", "支出" } : new[] { "收入" },
                    cb_图形状.SelectedIndex == 1, new decimal[] { 1, 100, 1000, 10000 }[cb_单位.SelectedIndex]);
            }
        }

        /// <summary>Draws the columns of dt (labels in its first column) as bars or lines, values divided by unit.</summary>
        public static void DrawChart(Graphics g, Rectangle area, DataTable dt, string[] columns, bool isLine, decimal unit)
        {
            Brush[] brushes = { Brushes.SteelBlue, Brushes.IndianRed };
            Font font = SystemFonts.DefaultFont;
            Rectangle plot = new Rectangle(area.X + 60, area.Y + 20, area.Width - 80, area.Height - 50);
            Func<int, int, float> 值 = (i, c) => dt.Rows[i][columns[c]] == DBNull.Value ? 0 : (float)Math.Abs(Convert.ToDecimal(dt.Rows[i][columns[c]]) / unit);
            float max = 0, slot = (float)plot.Width / Math.Max(1, dt.Rows.Count), w = slot * 0.8f / columns.Length;
            for (int i = 0; i < dt.Rows.Count * columns.Length; i++)
            {
                max = Math.Max(max, 值(i / columns.Length, i % columns.Length));
            }
            g.DrawLines(Pens.Black, new[] { new Point(plot.Left, plot.Top), new Point(plot.Left, plot.Bottom), new Point(plot.Right, plot.Bottom) });
            g.DrawString(max.ToString("0.##"), font, Brushes.Black, area.X + 2, plot.Top);
            for (int c = 0; c < columns.Length; c++)
            {
                g.DrawString(columns[c], font, brushes[c], plot.Right - 60 * (columns.Length - c), area.Y + 2);
                PointF[] line = new PointF[max > 0 ? dt.Rows.Count : 0];
                for (int i = 0; i < line.Length; i++)
                {
                    float h = 值(i, c) / max * plot.Height;
                    line[i] = new PointF(plot.Left + i * slot + slot / 2, plot.Bottom - h);
                    if (c == 0)
                    {
                        g.DrawString(dt.Rows[i][0].ToString(), font, Brushes.Black, plot.Left + i * slot, plot.Bottom + 4);
                    }
                    if (isLine)
                    {
                        g.FillEllipse(brushes[c], line[i].X - 3, line[i].Y - 3, 6, 6);
                    }
                    else
                    {
                        g.FillRectangle(brushes[c], plot.Left + i * slot + slot * 0.1f + c * w, plot.Bottom - h, w, h);
                    }
                }
                if (isLine && line.Length > 1)
                {
                    g.DrawLines(new Pen(brushes[c], 2), line);
                }
            }
        }
    }
}
