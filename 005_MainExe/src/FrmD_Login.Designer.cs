using System.Drawing;
using System.Windows.Forms;

namespace MainSpace
{
	public partial class FrmD_Login
	{
		private Label lb_Operator;
		private ComboBox cmb_Operator;
		private Label lb_Password;
		private TextBox txt_Password;

		private void InitializeComponent()
		{
			this.lb_Operator = new Label();
			this.cmb_Operator = new ComboBox();
			this.lb_Password = new Label();
			this.txt_Password = new TextBox();
			this.lb_Operator.Location = new Point(40, 30);
			this.lb_Operator.Name = "lb_Operator";
			this.lb_Operator.Size = new Size(70, 22);
			this.lb_Operator.Text = "操作员";
			this.cmb_Operator.Location = new Point(120, 27);
			this.cmb_Operator.Name = "cmb_Operator";
			this.cmb_Operator.Size = new Size(180, 22);
			this.lb_Password.Location = new Point(40, 70);
			this.lb_Password.Name = "lb_Password";
			this.lb_Password.Size = new Size(70, 22);
			this.lb_Password.Text = "密码";
			this.txt_Password.Location = new Point(120, 67);
			this.txt_Password.Name = "txt_Password";
			this.txt_Password.PasswordChar = '*';
			this.txt_Password.Size = new Size(180, 22);
			this.panel_Main.Controls.Add(this.lb_Operator);
			this.panel_Main.Controls.Add(this.cmb_Operator);
			this.panel_Main.Controls.Add(this.lb_Password);
			this.panel_Main.Controls.Add(this.txt_Password);
			this.ClientSize = new Size(360, 200);
			this.Name = "FrmD_Login";
			this.Text = "登录";
		}
	}
}
