using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmQ_账户查询
    {
        private Panel panel_Query;
        private MagicQuery magicQuery1;
        private DateInterval dateInterval1;
        private CheckBox chk_按日期;
        private Button btn_查询, btn_重置, btn_打印, btn_流转;
        private DataGridView dgv_账户;
        private Label lb_合计;

        private Button NewButton(string text, int x, System.EventHandler click)
        {
            Button b = Frame.CommonX.Add(this.panel_Query, new Button(), "btn_" + text, text, x, 44, 75, 25);
            b.Click += click;
            return b;
        }

        private void InitializeComponent()
        {
            this.panel_Query = new Panel { Name = "panel_Query", Dock = DockStyle.Top, Height = 200 };
            this.magicQuery1 = new MagicQuery { Name = "magicQuery1", Dock = DockStyle.Right, Width = 520 };
            this.dateInterval1 = new DateInterval { Name = "dateInterval1", Location = new Point(80, 8), Size = new Size(340, 30) };
            this.chk_按日期 = new CheckBox { Name = "chk_按日期", Text = "按日期", Location = new Point(8, 12), Size = new Size(70, 20) };
            this.btn_查询 = NewButton("查询", 8, this.btn_查询_Click);
            this.btn_重置 = NewButton("重置", 88, this.btn_重置_Click);
            this.btn_打印 = NewButton("打印", 168, this.btn_打印_Click);
            this.btn_流转 = NewButton("流转", 248, this.btn_流转_Click);
            this.dgv_账户 = new DataGridView { Name = "dgv_账户", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            this.lb_合计 = new Label { Name = "lb_合计", Dock = DockStyle.Bottom, Height = 24 };
            this.panel_Query.Controls.AddRange(new Control[] { this.magicQuery1, this.dateInterval1, this.chk_按日期 });
            this.dateInterval1.ValueChanged += this.dateInterval1_ValueChanged;
            this.magicQuery1.MagicQuery查询事件 += this.btn_查询_Click;
            this.panel_Main.Controls.AddRange(new Control[] { this.dgv_账户, this.lb_合计, this.panel_Query });
            this.ClientSize = new Size(960, 540);
            this.Name = "FrmQ_账户查询";
            this.Text = "账户查询";
            this.Load += this.btn_查询_Click;
        }
    }
}
