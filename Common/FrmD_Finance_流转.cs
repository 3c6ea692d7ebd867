/*
 * Moves money between two bank accounts by writing a pair of t_Piao_In records in one transaction:
 * an expense on the source account and an equal income on the destination, followed by a balance
 * recalculation. Load preselects the source account given in str_从账户, sets today's date and shows
 * both balances, and changing either account refreshes them. OK validates first and keeps the
 * dialog open on bad input or a failed save.
 */
using Common;
using Frame;
using Parameters;
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_Finance_流转 : FrmBaseDialog
    {
        #region 初始化
        public FrmD_Finance_流转()
        {
            str_从账户 = "";
            InitializeComponent();

        }
        #endregion

        /// <summary>
        /// Set by the caller before the dialog is shown; the empty default preselects nothing.
        /// </summary>
        public string str_从账户;

        private void FrmD_Finance_流转_Load(object sender, EventArgs e)
        {
            // FindStringExact gives -1 when no item matches, which leaves the source account
            // unselected.
            this.cbx_从账户.SelectedIndex = this.cbx_从账户.FindStringExact(str_从账户);
            this.dtp_日期.Value = DateTime.Today;
            刷新余额();
        }

        /// <summary>
        /// Focus moves once the form is shown, putting the cursor on the destination account.
        /// </summary>
        private void FrmD_Finance_流转_Shown(object sender, EventArgs e)
        {
            this.cbx_到账户.Focus();
        }

        private static int 账户ID(string name)
        {
            return new db_YinHang().Get银行ID(name);
        }

        public static decimal 账户余额(string name)
        {
            // The balance is the sum of 收入 minus 支出 over all of the account's records; IFNULL
            // turns an account with no records into 0 instead of NULL, so Convert.ToDecimal always
            // gets a number.
            return Convert.ToDecimal(Frame.Database.base_db.dbFunction.GetDataSet("SELECT IFNULL(SUM(收入 - 支出), 0) FROM t_Piao_In WHERE 银行ID = @p0", 账户ID(name)).Tables[0].Rows[0][0]);
        }

        private void 刷新余额()
        {
            this.lb_从余额.Text = "余额: " + 账户余额(this.cbx_从账户.Text).ToString("0.00");
            this.lb_到余额.Text = "余额: " + 账户余额(this.cbx_到账户.Text).ToString("0.00");
        }

        private bool 检查输入()
        {
            decimal money;
            // The rules are checked in order, and only the first failing one's message is shown:
            // both accounts must resolve to a nonzero ID, they must differ, and the amount must
            // parse and be above 0. For example, an amount of "0" yields the third message.
            string msg = 账户ID(this.cbx_从账户.Text) == 0 || 账户ID(this.cbx_到账户.Text) == 0 ? "请选择转出和转入账户"
                : this.cbx_从账户.Text == this.cbx_到账户.Text ? "转出和转入不能是同一个账户"
                : !decimal.TryParse(this.txt_金额.Text, out money) || money <= 0 ? "请输入大于0的金额" : null;
            if (msg != null)
            {
                MessageBox.Show(msg);
            }
            return msg == null;
        }

        private void btn_Ok_流转_Click(object sender, EventArgs e)
        {
            if (!检查输入())
            {
                // Resetting DialogResult keeps the dialog open so the user can correct the input.
                this.DialogResult = DialogResult.None;
                return;
            }
            decimal money = decimal.Parse(this.txt_金额.Text);
            db_Piao_In db = new db_Piao_In();
            Frame.Database.DBConnect dbc = Frame.Database.base_db.dbFunction;
            // && short-circuits, so the first failing step skips the rest and goes to the rollback
            // branch; the two inserts and the recalculation are committed together or not at all.
            if (dbc.BeginTrans()
                && db.Insert(new o_Piao_In { 银行ID = 账户ID(this.cbx_从账户.Text), 日期 = this.dtp_日期.Value.Date, 分类 = "流转", 摘要 = "转到" + this.cbx_到账户.Text, 支出 = money, 备注 = this.txt_备注.Text })
                && db.Insert(new o_Piao_In { 银行ID = 账户ID(this.cbx_到账户.Text), 日期 = this.dtp_日期.Value.Date, 分类 = "流转", 摘要 = "从" + this.cbx_从账户.Text + "转入", 收入 = money, 备注 = this.txt_备注.Text })
                && db.ReCalc余额())
            {
                dbc.Commit();
            }
            else
            {
                dbc.Rollback();
                MessageBox.Show("保存失败:" + dbc.sErrMsg);
                this.DialogResult = DialogResult.None;
            }
            // Runs after both commit and rollback, so the labels show what is stored now.
            刷新余额();
        }

        /// <summary>
        /// Changing either account refreshes the balances shown.
        /// </summary>
        private void cbx_从账户_SelectedIndexChanged(object sender, EventArgs e)
        {
            刷新余额();
        }

        private void cbx_到账户_SelectedIndexChanged(object sender, EventArgs e)
        {
            刷新余额();
        }
    }
}
