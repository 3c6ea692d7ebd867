namespace RightManage
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmD_ChooseRight
    {
        private ListView lv_Right;

        private void InitializeComponent()
        {
            this.panel_Main.Controls.Add(this.lv_Right = new ListView { CheckBoxes = true, Dock = DockStyle.Fill, View = View.List });
            this.btn_Ok.Click += this.btn_Ok_Click;
            this.ClientSize = new Size(420, 400);
            this.Text = "选择权限";
            this.Load += this.FrmD_ChooseRight_Load;
        }
    }
}
