namespace RightManage
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmD_InputOperator
    {
        private Label lb_Name;
        private Label lb_Password;
        private Label lb_Role;
        private TextBox txt_Name;
        private TextBox txt_Password;
        private ComboBox cb_Role;

        private void InitializeComponent()
        {
            this.lb_Name = new Label();
            this.lb_Password = new Label();
            this.lb_Role = new Label();
            this.txt_Name = new TextBox();
            this.txt_Password = new TextBox();
            this.cb_Role = new ComboBox();
            this.lb_Name.Location = new Point(30, 30);
            this.lb_Name.Size = new Size(80, 20);
            this.lb_Name.Text = "操作员名称";
            this.lb_Password.Location = new Point(30, 70);
            this.lb_Password.Size = new Size(80, 20);
            this.lb_Password.Text = "密码";
            this.lb_Role.Location = new Point(30, 110);
            this.lb_Role.Size = new Size(80, 20);
            this.lb_Role.Text = "角色";
            this.txt_Name.Location = new Point(120, 28);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new Size(220, 21);
            this.txt_Password.Location = new Point(120, 68);
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.PasswordChar = '*';
            this.txt_Password.Size = new Size(220, 21);
            this.cb_Role.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_Role.Location = new Point(120, 108);
            this.cb_Role.Name = "cb_Role";
            this.cb_Role.Size = new Size(220, 21);
            this.panel_Main.Controls.AddRange(new Control[] { this.lb_Name, this.lb_Password, this.lb_Role, this.txt_Name, this.txt_Password, this.cb_Role });
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.ClientSize = new Size(400, 230);
            this.Name = "FrmD_InputOperator";
            this.Load += new System.EventHandler(this.FrmD_InputOperator_Load);
        }
    }
}
