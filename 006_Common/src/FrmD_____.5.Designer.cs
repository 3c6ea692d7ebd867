namespace Common
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Frm_添加条件
    {
        private ComboBox cb_列名;
        private ComboBox cb_符号;
        private TextBox txt_值;
        private RadioButton rb_并且;
        private RadioButton rb_或者;

        private void InitializeComponent()
        {
            this.cb_列名 = new ComboBox();
            this.cb_符号 = new ComboBox();
            this.txt_值 = new TextBox();
            this.rb_并且 = new RadioButton();
            this.rb_或者 = new RadioButton();
            this.cb_列名.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_列名.Location = new Point(20, 20);
            this.cb_列名.Name = "cb_列名";
            this.cb_列名.Size = new Size(120, 21);
            this.cb_列名.SelectedIndexChanged += new EventHandler(this.cb_列名_SelectedIndexChanged);
            this.cb_符号.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_符号.Location = new Point(150, 20);
            this.cb_符号.Name = "cb_符号";
            this.cb_符号.Size = new Size(80, 21);
            this.txt_值.Location = new Point(240, 20);
            this.txt_值.Name = "txt_值";
            this.txt_值.Size = new Size(140, 21);
            this.rb_并且.Checked = true;
            this.rb_并且.Location = new Point(20, 56);
            this.rb_并且.Name = "rb_并且";
            this.rb_并且.Size = new Size(80, 20);
            this.rb_并且.Text = "并且";
            this.rb_或者.Location = new Point(110, 56);
            this.rb_或者.Name = "rb_或者";
            this.rb_或者.Size = new Size(80, 20);
            this.rb_或者.Text = "或者";
            this.panel_Main.Controls.AddRange(new Control[] { this.cb_列名, this.cb_符号, this.txt_值, this.rb_并且, this.rb_或者 });
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.ClientSize = new Size(400, 170);
            this.Name = "Frm_添加条件";
            this.Text = "添加条件";
        }
    }
}
