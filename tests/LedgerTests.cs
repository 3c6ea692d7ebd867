/*
 * UI-driven xUnit tests for the Frm_资金帐 voucher form. Each test gets its own database, seeded with
 * two banks, an expense category that adds stock, an income category that removes stock, and one
 * goods item. The helpers set the grid's current cell, call Edit_当前单元格 to bring up the entry
 * control for that cell, and put text into it. Voucher chains these steps to fill a new row and an
 * optional goods line. The tests then click the form's buttons and compare cells read back as
 * strings.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using WorkForms;
using Xunit;

namespace Tests
{
    public class LedgerTests
    {
        /// <summary>
        /// Shared across instances; xUnit creates a new instance for each test, so ++run gives
        /// names like "ledger1", "ledger2" and no test sees another's rows.
        /// </summary>
        static int run;

        public LedgerTests()
        {
            TestDb.Use("ledger" + ++run);
            new db_YinHang().Insert(new o_YinHang { 银行名称 = "工行" });
            new db_YinHang().Insert(new o_YinHang { 银行名称 = "现金" });
            new db_FenLei().Insert(new o_FenLei { 分类名称 = "进货", 收入或支出 = "支出", 商品增减 = "增" });
            new db_FenLei().Insert(new o_FenLei { 分类名称 = "销售", 收入或支出 = "收入", 商品增减 = "减" });
            new db_Goods().Insert(new o_Goods { 品名 = "苹果" });
        }

        /// <summary>
        /// Searches nested children and takes the first match; a missing name throws on [0], which
        /// fails the test.
        /// </summary>
        static T C<T>(Control f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        static DataGridView Grid(Form f)
        {
            return C<DataGridView>(f, "dgv_Main");
        }

        static Frm_资金帐 Open()
        {
            Frm_资金帐 f = new Frm_资金帐();
            f.Show();
            return f;
        }

        /// <summary>Double-clicks the cell and types into the entry control shown over it.</summary>
        static void Type(Frm_资金帐 f, int row, string col, string text)
        {
            Grid(f).CurrentCell = Grid(f).Rows[row].Cells[col];
            f.Edit_当前单元格();
            // Goods are picked from a list panel, not typed; ListBox has no public way to raise
            // Click, so the protected OnClick is invoked by reflection.
            if (col == "商品")
            {
                ListBox lst = C<ListBox>(f, "lst_商品");
                Assert.True(C<Panel>(f, "panel_商品列表").Visible);
                lst.SelectedItem = text;
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(lst, new object[] { EventArgs.Empty });
                return;
            }
            // Every other column must show exactly one visible named entry control inside the
            // grid; unnamed children are skipped, and Single throws on zero or several.
            Control ctl = Grid(f).Controls.Cast<Control>().Single(c => c.Visible && c.Name != "");
            ctl.Text = text;
        }

        /// <summary>A new voucher (date given as day of the shown month, or today) with an optional goods line.</summary>
        static int Voucher(Frm_资金帐 f, int day, string bank, string cat, string inc, string outg, string price = null, string qty = null)
        {
            C<Button>(f, "btn_新增").PerformClick();
            int r = Grid(f).CurrentRow.Index;
            // Day 0 keeps the form's default date; day 2 types "yyyy-MM-02" of the current month.
            if (day > 0)
            {
                Type(f, r, "日期", DateTime.Now.ToString("yyyy-MM-") + day.ToString("00"));
            }
            Type(f, r, "银行", bank);
            Type(f, r, "分类", cat);
            // Passing ("", "100") types 100 into 支出; any other inc is typed into 收入.
            Type(f, r, inc == "" ? "支出" : "收入", inc == "" ? outg : inc);
            if (price != null)
            {
                C<Button>(f, "btn_增加商品").PerformClick();
                Type(f, r + 1, "商品", "苹果");
                Type(f, r + 1, "单价", price);
                Type(f, r + 1, "数量", qty);
            }
            // Hides the last entry control so the row is left without an open editor before the
            // caller saves or reads cells.
            f.set_隐藏录入控件(true);
            return r;
        }

        static string Cell(Form f, int row, string col)
        {
            return Convert.ToString(Grid(f).Rows[row].Cells[col].Value);
        }

        [Fact]
        public void VouchersWithGoodsSaveAndReloadWithBalancesAndStock()
        {
            Frm_资金帐 f = Open();
            Voucher(f, 0, "工行", "进货", "", "100", "10", "10");
            Voucher(f, 0, "工行", "销售", "60", "", "15", "4");
            // Rows are voucher, goods, voucher, goods; row 3 is the sale's goods line, 15 × 4 =
            // 60.
            Assert.Equal("60", Cell(f, 3, "金额"));
            C<Button>(f, "btn_保存").PerformClick();
            f.Close();
            f = Open();
            Assert.Equal(4, Grid(f).Rows.Count);
            // After reload, the purchase leaves a balance of -100 and the sale brings it to -100 +
            // 60 = -40; the goods lines carry 100 and 60.
            Assert.Equal(new[] { "-100", "100", "-40", "60" }, new[] { Cell(f, 0, "余额"), Cell(f, 1, "金额"), Cell(f, 2, "余额"), Cell(f, 3, "金额") });
            Assert.Equal("苹果", Cell(f, 3, "商品"));
            Frm_商品帐 g = new Frm_商品帐();
            g.Show();
            C<Button>(g, "btn_查询").PerformClick();
            // Numeric cells are formatted "0.##" so 10.00 compares as "10"; the stock row reads 10
            // in, 4 out, 6 left.
            Assert.Equal(new[] { "苹果", "10", "4", "6" }, Grid(g).Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value is string ? (string)c.Value : Convert.ToDecimal(c.Value).ToString("0.##")).ToArray());
            C<Button>(g, "btn_查询流水帐").PerformClick();
            Assert.Equal(2, Grid(g).Rows.Count);
            Assert.Equal("销售", Convert.ToString(Grid(g).Rows[1].Cells["分类"].Value));
        }
        /// <summary>
        /// Reads the table straight from the database, bypassing the form's grid.
        /// </summary>
        static int Count(string table)
        {
            return Frame.Database.base_db.dbFunction.GetDataSet("SELECT * FROM " + table).Tables[0].Rows.Count;
        }

        [Fact]
        public void DeletedVoucherIsGoneAfterSaveNotBefore()
        {
            Frm_资金帐 f = Open();
            Voucher(f, 0, "工行", "进货", "", "100", "10", "10");
            Voucher(f, 0, "工行", "销售", "60", "", "15", "4");
            C<Button>(f, "btn_保存").PerformClick();
            Grid(f).CurrentCell = Grid(f).Rows[0].Cells["日期"];
            C<Button>(f, "btn_删除").PerformClick();
            // Before saving, the deleted voucher is still in the database; the grid holds the sale
            // and its goods line.
            Assert.Equal(2, Grid(f).Rows.Count);
            Assert.Equal(2, Count("t_Piao_In"));
            Assert.Equal(2, Count("t_Zhang_In"));
            C<Button>(f, "btn_保存").PerformClick();
            Assert.Equal(1, Count("t_Piao_In"));
            Assert.Equal(1, Count("t_Zhang_In"));
            // With the -100 purchase gone, the sale's balance is just 60.
            Assert.Equal("60", Cell(f, 0, "余额"));
        }

        [Fact]
        public void GoodsLineAmountIsPriceTimesQuantity()
        {
            Frm_资金帐 f = Open();
            Voucher(f, 0, "工行", "进货", "", "100", "2.5", "4");
            // 2.5 × 4 = 10; changing the quantity to 6 below gives 2.5 × 6 = 15.
            Assert.Equal("10", Cell(f, 1, "金额"));
            C<Button>(f, "btn_保存").PerformClick();
            Type(f, 1, "数量", "6");
            f.set_隐藏录入控件(true);
            Assert.Equal("15", Cell(f, 1, "金额"));
            C<Button>(f, "btn_保存").PerformClick();
            Assert.Equal(15m, new db_Zhang_In().SelectObjs<o_Zhang_In>(null)[0].金额);
        }

        [Fact]
        public void RunningBalancePerAccountFollowsAMovedBackDate()
        {
            Frm_资金帐 f = Open();
            Voucher(f, 2, "工行", "销售", "100", "");
            Voucher(f, 3, "现金", "销售", "50", "");
            Voucher(f, 4, "工行", "进货", "", "30");
            C<Button>(f, "btn_保存").PerformClick();
            // Balances are kept per bank: 工行 100, 现金 50, then 工行 100 - 30 = 70.
            Assert.Equal(new[] { "100", "50", "70" }, new[] { Cell(f, 0, "余额"), Cell(f, 1, "余额"), Cell(f, 2, "余额") });
            Type(f, 2, "日期", DateTime.Now.ToString("yyyy-MM-01"));
            C<Button>(f, "btn_保存").PerformClick();
            // Moving the expense to day 1 sorts it first, so 工行 starts at -30 and the sale brings
            // it to 70; 现金 stays 50.
            Assert.Equal(new[] { "-30", "70", "50" }, new[] { Cell(f, 0, "余额"), Cell(f, 1, "余额"), Cell(f, 2, "余额") });
        }
        [Fact]
        public void CopiedVoucherIsPastedAsANewOne()
        {
            Frm_资金帐 f = Open();
            Voucher(f, 0, "工行", "销售", "60", "");
            C<Button>(f, "btn_复制").PerformClick();
            C<Button>(f, "btn_粘贴").PerformClick();
            C<Button>(f, "btn_保存").PerformClick();
            // The pasted voucher is a second 工行 sale, so the balance runs 60 then 120.
            Assert.Equal(new[] { "销售", "60", "120" }, new[] { Cell(f, 1, "分类"), Cell(f, 0, "余额"), Cell(f, 1, "余额") });
        }
    }
}
