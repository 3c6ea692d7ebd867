using Frame;
using System.Drawing;
using System.Windows.Forms;

namespace MainSpace
{
	public partial class FrmD_Login
	{
		private ComboBox cmb_Operator;
		private TextBox txt_Password;

		private void InitializeComponent()
		{
			CommonX.Add(this.panel_Main, new Label(), "lb_Operator", "操作员", 40, 30, 70, 22);
			this.cmb_Operator = CommonX.Add(this.panel_Main, new ComboBox(), "cmb_Operator", "", 120, 27, 180, 22);
			CommonX.Add(this.panel_Main, new Label(), "lb_Password", "密码", 40, 70, 70, 22);
			this.txt_Password = CommonX.Add(this.panel_Main, new TextBox { PasswordChar = '*' }, "txt_Password", "", 120, 67, 180, 22);
			this.ClientSize = new Size(360, 200);
			this.Name = "FrmD_Login";
			this.Text = "登录";
		}
	}
}
