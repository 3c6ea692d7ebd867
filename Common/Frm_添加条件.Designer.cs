namespace Common
{
    using System;
    using System.Windows.Forms;

    public partial class Frm_添加条件
    {
        private ComboBox cb_列名, cb_符号;
        private TextBox txt_值;
        private RadioButton rb_并且, rb_或者;

        private void InitializeComponent()
        {
            Lay.CondBoxes(this.panel_Main, out this.cb_列名, out this.cb_符号, out this.txt_值);
            this.cb_列名.SelectedIndexChanged += this.cb_列名_SelectedIndexChanged;
            this.rb_并且 = new RadioButton { Checked = true }.At("rb_并且", 20, 56, 80, 20, "并且");
            this.rb_或者 = new RadioButton().At("rb_或者", 110, 56, 80, 20, "或者");
            this.panel_Main.Controls.AddRange(new Control[] { this.rb_并且, this.rb_或者 });
            this.btn_Ok.Click += this.btn_Ok_Click;
            this.ClientSize = new System.Drawing.Size(400, 170);
            this.Name = "Frm_添加条件";
            this.Text = "添加条件";
        }
    }
}
