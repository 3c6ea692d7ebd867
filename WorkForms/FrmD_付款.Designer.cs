using System;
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
            lb_往来 = CommonX.Add(panel_Main, new Label(), "lb_往来", "", 20, 12, 360, 20);
            txt_金额 = new TextNumBox { InputType = TextNumBox.enumInputType.小数, DecimalPlaces = 2, AllowNegative = false };
            cb_账户 = new MyComboBox { ContentType = EnumContentType.付款账户, Add_Space = false, DropDownStyle = ComboBoxStyle.DropDownList };
            txt_日期 = new MyDateBox();
            string[] captions = { "金额", "账户", "日期" };
            Control[] inputs = { txt_金额, cb_账户, txt_日期 };
            for (int i = 0; i < inputs.Length; i++)
            {
                CommonX.Add(panel_Main, new Label(), "", captions[i], 20, 44 + i * 32, 60, 20);
                inputs[i].Name = (i == 1 ? "cb_" : "txt_") + captions[i];
                inputs[i].SetBounds(90, 42 + i * 32, 200, 22);
                panel_Main.Controls.Add(inputs[i]);
            }
            ClientSize = new Size(400, 220);
            Name = "FrmD_付款";
            Text = "付款";
            Load += FrmD_付款_Load;
            btn_Ok.Click += btn_Ok_付款_Click;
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
            int account = new db_YinHang().Get银行ID(cb_账户.Text);
            if (account == 0)
            {
                MessageBox.Show("请选择账户");
                DialogResult = DialogResult.None;
                return;
            }
            DateTime day;
            o_Piao_In piao = new o_Piao_In { 银行ID = account, 日期 = DateTime.TryParse(txt_日期.Text, out day) ? day : DateTime.Today, 往来 = _str_往来, 摘要 = _str_我还or还我.Trim() };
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
