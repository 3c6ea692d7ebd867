namespace Common
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmD_BuildCondition
    {
        private ComboBox cb_列名;
        private ComboBox cb_符号;
        private TextBox txt_值;

        private void InitializeComponent()
        {
            this.cb_列名 = new ComboBox();
            this.cb_符号 = new ComboBox();
            this.txt_值 = new TextBox();
            this.cb_列名.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_列名.Location = new Point(20, 20);
            this.cb_列名.Name = "cb_列名";
            this.cb_列名.Size = new Size(120, 21);
            this.cb_符号.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_符号.Location = new Point(150, 20);
            this.cb_符号.Name = "cb_符号";
            this.cb_符号.Size = new Size(80, 21);
            this.txt_值.Location = new Point(240, 20);
            this.txt_值.Name = "txt_值";
            this.txt_值.Size = new Size(140, 21);
            this.panel_Main.Controls.AddRange(new Control[] { this.cb_列名, this.cb_符号, this.txt_值 });
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.ClientSize = new Size(400, 140);
            this.Name = "FrmD_BuildCondition";
            this.Text = "生成条件";
        }
    }
}
