/*
 * Tests the debt-management and statistics windows against vouchers written straight into the
 * database. Voucher adds one t_Piao_In row on the cash account the constructor creates, optionally
 * a goods line, and recomputes the running balance. The windows are then opened, queried through
 * their date pickers and buttons, and their grids compared with the expected sums; payments go
 * through the FrmD_付款 dialog answered by TestUi.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame.Database;
using Parameters;
using WorkForms;
using Xunit;

namespace Tests
{
    public class DebtStatsTests
    {
        private readonly db_Piao_In piaoDb = new db_Piao_In();
        /// <summary>
        /// 银行ID of the 现金 account, filled in by Insert; every voucher here books on it.
        /// </summary>
        private readonly int cash;

        public DebtStatsTests()
        {
            TestDb.Use("debts");
            o_YinHang account = new o_YinHang { 银行名称 = "现金" };
            new db_YinHang().Insert(account);
            this.cash = account.银行ID;
        }

        private void Voucher(string day, string 分类, string 往来, decimal 收入, decimal 支出, decimal 别人欠我, string 商品增减 = "", string 商品 = null, decimal 数量 = 0)
        {
            o_Piao_In piao = new o_Piao_In { 银行ID = this.cash, 日期 = DateTime.Parse(day), 分类 = 分类, 往来 = 往来, 收入 = 收入, 支出 = 支出, 别人欠我 = 别人欠我, 商品增减 = 商品增减 };
            Assert.True(this.piaoDb.Insert(piao));
            if (商品 != null)
            {
                // 单价 1 makes 金额 equal to 数量.
                Assert.True(new db_Zhang_In().Insert(new o_Zhang_In { 记录票ID = piao.记录票ID, 商品 = 商品, 单价 = 1, 数量 = 数量, 金额 = 数量 }));
            }
            // Recomputing after each voucher keeps 余额 right for the balance checks below.
            Assert.True(this.piaoDb.ReCalc余额());
        }

        private static T Open<T>() where T : Form, new()
        {
            T form = new T();
            form.Show();
            // Lets the window's pending messages run before its grids are read.
            Application.DoEvents();
            return form;
        }

        private static DataGridView Grid(Form form, string name = "dgv_Main")
        {
            return (DataGridView)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void PaymentLowersTheDebtAndMovesTheMoney()
        {
            this.Voucher("2026-01-05", "借出", "张三", 0, 100, 100);
            // The running balance is now -100 + 300 = 200; 赵六's debt below moves no money.
            Assert.True(this.piaoDb.Insert(new o_Piao_In { 银行ID = this.cash, 日期 = DateTime.Parse("2026-01-06"), 往来 = "李四", 收入 = 300, 我欠别人 = 300 }));
            Assert.True(this.piaoDb.Insert(new o_Piao_In { 银行ID = this.cash, 日期 = DateTime.Parse("2026-01-07"), 往来 = "赵六", 别人欠我 = 50.5m }));
            Frm_欠款管理 frm = Open<Frm_欠款管理>();
            DataGridView[] grids = frm.Controls.Find("dgv_Main", true).Cast<DataGridView>().ToArray();
            // The window holds two grids named dgv_Main; the one whose first row is 张三 lists what
            // others owe me.
            DataGridView owedToMe = grids.First(g => (string)g.Rows[0].Cells["往来"].Value == "张三"), owedByMe = grids.First(g => g != owedToMe);
            foreach (var step in new[] { Tuple.Create(owedToMe, "30", 70m, "收入", 230m), Tuple.Create(owedByMe, "100", 200m, "支出", 130m) })
            {
                Button pay = (Button)frm.Controls.Find(step.Item1 == owedToMe ? "btn_还我钱" : "btn_我还钱", true)[0];
                TestUi.Answer(() => pay.PerformClick(), f =>
                {
                    ((FrmD_付款)f).txt_金额.Text = step.Item2;
                    TestUi.Ok(f);
                });
                Assert.Equal(step.Item3, Convert.ToDecimal(step.Item1.Rows[0].Cells["余欠"].Value));
                Assert.Equal(decimal.Parse(step.Item2), Convert.ToDecimal(step.Item1.Rows[0].Cells["已还"].Value));
                // The payment's own voucher is the newest row; it must hold the amount as 收入 or 支出
                // and the new balance.
                DataSet last = base_db.dbFunction.GetDataSet("SELECT " + step.Item4 + ", 余额 FROM t_Piao_In ORDER BY 记录票ID DESC LIMIT 1");
                Assert.Equal(decimal.Parse(step.Item2), Convert.ToDecimal(last.Tables[0].Rows[0][0]));
                Assert.Equal(step.Item5, Convert.ToDecimal(last.Tables[0].Rows[0]["余额"]));
            }
            Assert.Equal(50.5m, Convert.ToDecimal(owedToMe.Rows[1].Cells["余欠"].Value)); // behind 张三's whole sums
            ((Button)frm.Controls.Find("btn_Close", true).Single(b => b.Visible)).PerformClick(); // the embedded lists have none
            Assert.True(frm.IsDisposed);
        }

        [Fact]
        public void NonPositiveAmountIsRefused()
        {
            FrmD_付款 dlg = new FrmD_付款 { _str_往来 = "张三" };
            dlg.Show();
            dlg.txt_金额.Text = "0";
            // An amount of zero is refused with a message naming 金额; the dialog stays open and
            // writes no voucher.
            string boxes = TestUi.Answer(() => ((Button)dlg.Controls.Find("btn_Ok", true)[0]).PerformClick(), f => TestUi.Ok(f));
            Assert.Contains("金额", boxes);
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(0, base_db.dbFunction.GetDataSet("SELECT * FROM t_Piao_In").Tables[0].Rows.Count);
            dlg.Close();
        }
    
        /// <summary>
        /// Sets the range on both pickers, runs the query and returns the result grid.
        /// </summary>
        private static DataGridView Query(Form form, string from, string to)
        {
            ((DateTimePicker)form.Controls.Find("dtp_FromTime", true)[0]).Value = DateTime.Parse(from);
            ((DateTimePicker)form.Controls.Find("dtp_ToTime", true)[0]).Value = DateTime.Parse(to);
            ((Button)form.Controls.Find("btn_查询", true)[0]).PerformClick();
            return Grid(form);
        }

        [Fact]
        public void MonthTotalsMatchTheVouchersAndAnEmptyRangeIsEmpty()
        {
            this.Voucher("2026-01-05", "工资", "", 500, 0, 0);
            this.Voucher("2026-01-20", "餐饮", "", 0, 30, 0);
            this.Voucher("2026-02-03", "餐饮", "", 0, 20.5m, 0);
            FrmQ_收支统计 frm = Open<FrmQ_收支统计>();
            DataGridView grid = Query(frm, "2026-01-01", "2026-02-28");
            // One row per month: January 500 in and 30 out, February nothing in and 20.5 out.
            Assert.Equal(new[] { "2026-01 500 30", "2026-02 0 20.5" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + Convert.ToDecimal(r.Cells[1].Value) + " " + Convert.ToDecimal(r.Cells[2].Value)));
            // A range without vouchers gives no rows at all, not a row of zeros.
            Assert.Equal(0, Query(frm, "2025-01-01", "2025-12-31").Rows.Count);
            frm.Close();
        }

        [Fact]
        public void EachCategoryStatisticsType()
        {
            new db_FenLei().Insert(new o_FenLei { 分类名称 = "进货", 商品增减 = "增" });
            new db_FenLei().Insert(new o_FenLei { 分类名称 = "销售", 商品增减 = "减" });
            new db_Goods().Insert(new o_Goods { 品名 = "苹果" });
            new db_Goods().Insert(new o_Goods { 品名 = "梨" });
            this.Voucher("2026-01-06", "工资", "", 500, 0, 0);
            // Dated before the 工资 voucher though inserted after it; 10 apples come in for 10.
            this.Voucher("2026-01-05", "进货", "", 0, 10, 0, "增", "苹果", 10);
            this.Voucher("2026-02-05", "销售", "", 12.5m, 0, 0, "减", "苹果", 4.5m);
            FrmQ_分类收支 frm = Open<FrmQ_分类收支>();
            ComboBox type = (ComboBox)frm.Controls.Find("cb_统计类型", true)[0];
            // By statistics type: income by category, expense by category, goods added, goods
            // removed, then what is left, 10 - 4.5 = 5.5; 梨 has no movement and shows 0.
            string[] expected = { "工资 500;销售 12.5", "进货 10", "梨 0;苹果 10", "梨 0;苹果 4.5", "梨 0;苹果 5.5" }; // fractions behind whole sums
            for (int i = 0; i < expected.Length; i++)
            {
                type.SelectedIndex = i;
                DataGridView grid = Query(frm, "2026-01-01", "2026-02-28");
                Assert.Equal(expected[i], string.Join(";", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + Convert.ToDecimal(r.Cells[1].Value))));
            }
            frm.Close();
        }
    }
}
