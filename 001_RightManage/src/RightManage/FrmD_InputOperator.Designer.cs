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
            this.txt_Name = new TextBox { Name = "txt_Name", Location = new Point(120, 28), Size = new Size(220, 21) };
            this.txt_Password = new TextBox { Name = "txt_Password", Location = new Point(120, 68), Size = new Size(220, 21), PasswordChar = '*' };
            this.cb_Role = new ComboBox { Name = "cb_Role", Location = new Point(120, 108), Size = new Size(220, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            this.panel_Main.Controls.AddRange(new Control[] { this.txt_Name, this.txt_Password, this.cb_Role,
                new Label { Text = "操作员名称", Location = new Point(30, 30), Size = new Size(80, 20) },
                new Label { Text = "密码", Location = new Point(30, 70), Size = new Size(80, 20) },
                new Label { Text = "角色", Location = new Point(30, 110), Size = new Size(80, 20) } });
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.ClientSize = new Size(400, 230);
            this.Name = "FrmD_InputOperator";
            this.Load += new System.EventHandler(this.FrmD_InputOperator_Load);
        }
    }
}
