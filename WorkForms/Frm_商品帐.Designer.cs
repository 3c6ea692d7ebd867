namespace WorkForms
{
    using System.Drawing;
    using System.Windows.Forms;
    using Common;
    using Frame;

    public partial class Frm_商品帐
    {
        private DateInterval dateInterval;
        private DataGridView dgv_Main;

        private void InitializeComponent()
        {
            Panel panel_条件 = new Panel { Dock = DockStyle.Top, Height = 34 };
            CommonX.Add(panel_条件, new Button(), "btn_查询", "查询库存", 4, 5, 90, 24).Click += this.btn_查询_Click;
            this.dateInterval = new DateInterval { Location = new Point(110, 3), Name = "dateInterval", Size = new Size(420, 28) };
            panel_条件.Controls.Add(this.dateInterval);
            CommonX.Add(panel_条件, new Button(), "btn_查询流水帐", "查询流水帐", 540, 5, 90, 24).Click += this.btn_查询流水帐_Click;
            this.dgv_Main = new DataGridView { Dock = DockStyle.Fill, Name = "dgv_Main", ReadOnly = true, AllowUserToAddRows = false };
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(panel_条件);
            this.ClientSize = new Size(800, 560);
            this.Name = "Frm_商品帐";
            this.Text = "商品帐";
        }
    }
}
