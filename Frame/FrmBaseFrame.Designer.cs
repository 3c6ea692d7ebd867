namespace Frame
{
    using DevComponents.DotNetBar;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmBaseFrame
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.balloonTipBase = new BalloonTip(this.components);
            this.panel_Close = new Panel { Dock = DockStyle.Right, Name = "panel_Close", Width = 80 };
            this.btn_Close = CommonX.Add(this.panel_Close, new ButtonX(), "btn_Close", "关闭", 4, 4, 72, 24);
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            this.lb_Caption = new Label { Dock = DockStyle.Fill, Name = "lb_Caption", TextAlign = ContentAlignment.MiddleLeft };
            this.panel_Top = new PanelEx { Dock = DockStyle.Top, Name = "panel_Top", Height = 32, Controls = { this.lb_Caption, this.panel_Close } };
            this.panel_Main = new PanelEx { Dock = DockStyle.Fill, Name = "panel_Main" };
            this.ClientSize = new Size(800, 560);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.panel_Top);
            this.Name = "FrmBaseFrame";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TextChanged += (s, e) => this.lb_Caption.Text = this.Text;
        }
    }
}
