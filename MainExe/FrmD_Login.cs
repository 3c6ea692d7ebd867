/*
 * A login dialog: the constructor lists every operator name in the combo box and picks a default
 * one. Pressing OK runs the password check while the form is closing. On a failed check it clears
 * the password and cancels the close. Operator holds the matched row for whoever showed the
 * dialog.
 */
using Frame;
using Parameters;
using System.Data;
using System.Windows.Forms;

namespace MainSpace
{
	public partial class FrmD_Login : FrmBaseDialog
	{
		/// <summary>
		/// Reassigned on each OK close attempt, so it is null after a failed check and holds the
		/// operator's row only after a close that went through.
		/// </summary>
		public DataRow Operator;

		public FrmD_Login(string name)
		{
			this.InitializeComponent();
			foreach (DataRow row in new db_Operator().SelectAll().Tables[0].Rows)
			{
				this.cmb_Operator.Items.Add(row["操作员名称"].ToString());
			}
			// An empty name selects the first operator when there is one: name "" with items {A,
			// B} gives "A". With no items, the text stays "".
			this.cmb_Operator.Text = name != "" || this.cmb_Operator.Items.Count == 0 ? name : this.cmb_Operator.Items[0].ToString();
			this.ActiveControl = this.txt_Password;
		}

		/// <summary>Under Mono DialogResult = OK closes at once, so a wrong password cancels the close here.</summary>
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
