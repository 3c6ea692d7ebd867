namespace WorkForms
{
    using System.Drawing;
    using System.Windows.Forms;
    using Common;

    public partial class Frm_商品帐
    {
        private Panel panel_条件;
        private DateInterval dateInterval;
        private Button btn_查询;
        private Button btn_查询流水帐;
        private DataGridView dgv_Main;

        private void InitializeComponent()
        {
            this.panel_条件 = new Panel();
            this.dateInterval = new DateInterval();
            this.btn_查询 = new Button();
            this.btn_查询流水帐 = new Button();
            this.dgv_Main = new DataGridView();
            this.panel_条件.Dock = DockStyle.Top;
            this.panel_条件.Name = "panel_条件";
            this.panel_条件.Size = new Size(800, 34);
            this.panel_条件.Controls.Add(this.btn_查询);
            this.panel_条件.Controls.Add(this.dateInterval);
            this.panel_条件.Controls.Add(this.btn_查询流水帐);
            this.btn_查询.Location = new Point(4, 5);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new Size(90, 24);
            this.btn_查询.Text = "查询库存";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            this.dateInterval.Location = new Point(110, 3);
            this.dateInterval.Name = "dateInterval";
            this.dateInterval.Size = new Size(420, 28);
            this.btn_查询流水帐.Location = new Point(540, 5);
            this.btn_查询流水帐.Name = "btn_查询流水帐";
            this.btn_查询流水帐.Size = new Size(90, 24);
            this.btn_查询流水帐.Text = "查询流水帐";
            this.btn_查询流水帐.Click += new System.EventHandler(this.btn_查询流水帐_Click);
            this.dgv_Main.Dock = DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.AllowUserToAddRows = false;
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.panel_条件);
            this.ClientSize = new Size(800, 560);
            this.Name = "Frm_商品帐";
            this.Text = "商品帐";
        }
    }
}
