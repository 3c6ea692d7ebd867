namespace Frame
{
    using DevComponents.DotNetBar;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmBaseFrame
    {
        /// <summary>
        /// A caption bar (panel_Top with lb_Caption and the close button) over panel_Main, which holds
        /// the controls of a derived form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Top = new PanelEx();
            this.lb_Caption = new Label();
            this.panel_Close = new Panel();
            this.btn_Close = new ButtonX();
            this.panel_Main = new PanelEx();
            this.balloonTipBase = new BalloonTip(this.components);
            this.panel_Top.Controls.Add(this.lb_Caption);
            this.panel_Top.Controls.Add(this.panel_Close);
            this.panel_Top.Dock = DockStyle.Top;
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new Size(800, 32);
            this.lb_Caption.Dock = DockStyle.Fill;
            this.lb_Caption.Name = "lb_Caption";
            this.lb_Caption.TextAlign = ContentAlignment.MiddleLeft;
            this.panel_Close.Controls.Add(this.btn_Close);
            this.panel_Close.Dock = DockStyle.Right;
            this.panel_Close.Name = "panel_Close";
            this.panel_Close.Size = new Size(80, 32);
            this.btn_Close.Location = new Point(4, 4);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new Size(72, 24);
            this.btn_Close.Text = "关闭";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            this.panel_Main.Dock = DockStyle.Fill;
            this.panel_Main.Name = "panel_Main";
            this.ClientSize = new Size(800, 560);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.panel_Top);
            this.Name = "FrmBaseFrame";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TextChanged += (s, e) => this.lb_Caption.Text = this.Text;
        }
    }
}
