namespace Common
{
    using System;
    using System.Windows.Forms;

    public partial class FrmD_BuildCondition
    {
        private ComboBox cb_列名, cb_符号;
        private TextBox txt_值;

        private void InitializeComponent()
        {
            Lay.CondBoxes(this.panel_Main, out this.cb_列名, out this.cb_符号, out this.txt_值);
            this.btn_Ok.Click += this.btn_Ok_Click;
            this.ClientSize = new System.Drawing.Size(400, 140);
            this.Name = "FrmD_BuildCondition";
            this.Text = "生成条件";
        }
    }
}
