namespace RightManage
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmD_InputOperator
    {
        private TextBox txt_Name;
        private TextBox txt_Password;
        private ComboBox cb_Role;

        private void InitializeComponent()
        {
            string[] texts = { "操作员名称", "密码", "角色" };
            Control[] boxes = { this.txt_Name = new TextBox(), this.txt_Password = new TextBox { PasswordChar = '*' },
                this.cb_Role = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList } };
            for (int i = 0; i < 3; i++)
            {
                Frame.CommonX.Add(this.panel_Main, new Label(), "", texts[i], 30, 30 + 40 * i, 80, 20);
                Frame.CommonX.Add(this.panel_Main, boxes[i], "", "", 120, 28 + 40 * i, 220, 21);
            }
            this.btn_Ok.Click += this.btn_Ok_Click;
            this.ClientSize = new Size(400, 230);
            this.Load += this.FrmD_InputOperator_Load;
        }
    }
}
