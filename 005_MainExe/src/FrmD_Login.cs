using Frame;
using Parameters;
using System;
using System.Data;
using System.Windows.Forms;

namespace MainSpace
{
	/// <summary>
	/// Login: operator and password checked against t_Operator; a wrong one is refused and may be tried again.
	/// </summary>
	public partial class FrmD_Login : FrmBaseDialog
	{
		public DataRow Operator;

		public FrmD_Login(string name)
		{
			this.InitializeComponent();
			foreach (DataRow row in new db_Operator().SelectAll().Tables[0].Rows)
			{
				this.cmb_Operator.Items.Add(row["操作员名称"].ToString());
			}
			this.cmb_Operator.Text = name != "" || this.cmb_Operator.Items.Count == 0 ? name : this.cmb_Operator.Items[0].ToString();
			this.ActiveControl = this.txt_Password;
		}

		/// <summary>
		/// OK closes only for a right password: under Mono DialogResult = OK starts the close at once, so a wrong one cancels it here.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (this.DialogResult == DialogResult.OK)
			{
				this.Operator = new db_Operator().CheckPassword(this.cmb_Operator.Text, this.txt_Password.Text);
				if (this.Operator == null)
				{
					MessageBox.Show("操作员或密码不正确，请重新输入。", "登录");
					this.txt_Password.Text = "";
					e.Cancel = true;
				}
			}
			base.OnFormClosing(e);
		}
	}
}
