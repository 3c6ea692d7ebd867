using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Frame.Database;
using Common;
using Parameters;

namespace WorkForms
{
    public partial class FrmD_付款
    {
        public string _str_往来;
        public string _str_我还or还我;
        public Label lb_往来;
        public TextNumBox txt_金额;
        public MyComboBox cb_账户;
        public MyDateBox txt_日期;

        private void InitializeComponent()
        {
            lb_往来 = new Label();
            txt_金额 = new TextNumBox();
            cb_账户 = new MyComboBox();
            txt_日期 = new MyDateBox();
            string[] captions = { "金额", "账户", "日期" };
            Control[] inputs = { txt_金额, cb_账户, txt_日期 };
            lb_往来.Location = new Point(20, 12);
            lb_往来.Size = new Size(360, 20);
            panel_Main.Controls.Add(lb_往来);
            for (int i = 0; i < inputs.Length; i++)
            {
                panel_Main.Controls.Add(new Label { Text = captions[i], Location = new Point(20, 44 + i * 32), Size = new Size(60, 20) });
                inputs[i].Location = new Point(90, 42 + i * 32);
                inputs[i].Size = new Size(200, 22);
                panel_Main.Controls.Add(inputs[i]);
            }
            txt_金额.Name = "txt_金额";
            txt_金额.InputType = TextNumBox.enumInputType.小数;
            txt_金额.DecimalPlaces = 2;
            txt_金额.AllowNegative = false;
            cb_账户.Name = "cb_账户";
            cb_账户.ContentType = EnumContentType.付款账户;
            cb_账户.Add_Space = false;
            cb_账户.DropDownStyle = ComboBoxStyle.DropDownList;
            txt_日期.Name = "txt_日期";
            ClientSize = new Size(400, 220);
            Name = "FrmD_付款";
            Text = "付款";
            Load += new EventHandler(FrmD_付款_Load);
            btn_Ok.Click += new EventHandler(btn_Ok_付款_Click);
        }

        private void FrmD_付款_Load(object sender, EventArgs e)
        {
            lb_往来.Text = _str_往来 + "  " + _str_我还or还我.Trim();
            cb_账户.LoadData();
            if (cb_账户.Items.Count > 0)
            {
                cb_账户.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Records the payment as a voucher of the account: money in (还我钱) or out (我还钱), and the
        /// debt column lowered by the amount.
        /// </summary>
        private void btn_Ok_付款_Click(object sender, EventArgs e)
        {
            decimal amount;
            if (!decimal.TryParse(txt_金额.Text, out amount) || amount <= 0)
            {
                MessageBox.Show("请输入大于0的金额");
                DialogResult = DialogResult.None;
                return;
            }
            DataSet accounts = base_db.dbFunction.GetDataSet("SELECT 银行ID FROM t_YinHang WHERE 银行名称 = @p0", cb_账户.Text);
            if (accounts == null || accounts.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("请选择账户");
                DialogResult = DialogResult.None;
                return;
            }
            o_Piao_In piao = new o_Piao_In();
            DateTime day;
            piao.银行ID = Convert.ToInt32(accounts.Tables[0].Rows[0][0]);
            piao.日期 = DateTime.TryParse(txt_日期.Text, out day) ? day : DateTime.Today;
            piao.往来 = _str_往来;
            piao.摘要 = _str_我还or还我.Trim();
            if (FrmQ_欠款查询.欠款列(_str_我还or还我) == "别人欠我")
            {
                piao.收入 = amount;
                piao.别人欠我 = -amount;
            }
            else
            {
                piao.支出 = amount;
                piao.我欠别人 = -amount;
            }
            db_Piao_In db = new db_Piao_In();
            if (!db.Insert(piao) || !db.ReCalc余额())
            {
                MessageBox.Show("保存失败:" + base_db.dbFunction.sErrMsg);
                DialogResult = DialogResult.None;
            }
        }
    }
}
