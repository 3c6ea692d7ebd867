namespace RightManage
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmD_ChooseRight
    {
        private ListView lv_Right;

        private void InitializeComponent()
        {
            this.lv_Right = new ListView();
            this.lv_Right.CheckBoxes = true;
            this.lv_Right.Dock = DockStyle.Fill;
            this.lv_Right.Name = "lv_Right";
            this.lv_Right.View = View.List;
            this.panel_Main.Controls.Add(this.lv_Right);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.ClientSize = new Size(420, 400);
            this.Name = "FrmD_ChooseRight";
            this.Text = "选择权限";
            this.Load += new System.EventHandler(this.FrmD_ChooseRight_Load);
        }
    }
}
