/*
 * Tests for printing, report settings, the account query and transfers between accounts. Each test
 * recreates a Report folder next to the test database, copies the shipped 账户查询.grf template into
 * it and points global_Set.ReportPath there. Bank adds an account with one voucher dated today.
 * Forms and message boxes that open during an action are handled through TestUi.Answer. The tests
 * use its returned string as the text of the boxes shown and read a preview's text from that
 * form's first control.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;
using Xunit;

namespace Tests
{
    public class PrintTests
    {
        readonly string dir;

        public PrintTests()
        {
            // Deleting and recreating the folder drops template edits from earlier tests, such as
            // the footer the designer test appends.
            dir = Path.Combine(Path.GetDirectoryName(TestDb.Use("print")), "Report");
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report", "账户查询.grf"), Path.Combine(dir, "账户查询.grf"));
            global_Set.ReportPath = dir;
        }

        static Control C(Control f, string name) { return f.Controls.Find(name, true)[0]; }
        static void Click(Control f, string name) { ((Button)C(f, name)).PerformClick(); }

        /// <summary>
        /// Returns the 银行ID read back from the object after Insert, which the voucher row then
        /// uses.
        /// </summary>
        static int Bank(string name, decimal inc, decimal exp, string note)
        {
            o_YinHang b = new o_YinHang { 银行名称 = name };
            new db_YinHang().Insert(b);
            new db_Piao_In().Insert(new o_Piao_In { 银行ID = b.银行ID, 日期 = DateTime.Today, 收入 = inc, 支出 = exp, 备注 = note });
            return b.银行ID;
        }

        [Fact]
        public void FrmBasePrintPreviewsTheShippedTemplateWithItsRows()
        {
            Bank("钱包", 120, 0, "工资");
            Bank("卡", 0, 35, "午饭");
            // Renames 备注 to 摘要 in the output; the assertions expect 余额, listed in the array, to be
            // absent from the preview.
            o_DetailGrid dg = new o_DetailGrid("SELECT 备注, 收入, 支出, 余额 FROM t_Piao_In", new Dictionary<string, string> { { "备注", "摘要" } },
                null, new[] { "余额" }, null, false);
            o_Report rep = new o_Report(Path.Combine(dir, "账户查询.grf"), new Dictionary<string, string> { { "标题1", "本月" } },
                new Dictionary<string, string>(), dg, null, null, "");
            FrmBasePrint frm = new FrmBasePrint(new List<o_Report> { rep }, "打印", 600, 400, false, false, false, PrintType.Type_只预览);
            frm.Show();
            string preview = "";
            // Takes the preview text and closes the preview so that Answer returns.
            TestUi.Answer(() => Click(frm, "btn_Print"), f => { preview = f.Controls[0].Text; f.Close(); });
            Assert.Contains("账户查询\r\n", preview);
            Assert.Contains("标题1: 本月", preview);
            // Columns are tab-separated and rows end with CRLF; the 120 income row follows the
            // header directly.
            Assert.Contains("摘要\t收入\t支出\r\n工资\t120", preview);
            Assert.Contains("午饭\t0", preview);
            Assert.DoesNotContain("余额", preview);
            Assert.False(frm.Visible);
        }

        [Fact]
        public void AccountQueryIsNarrowedByAConditionResetAndPrinted()
        {
            Bank("钱包", 100, 0, "存入");
            Bank("卡", 0, 40, "房租");
            FrmQ_账户查询 q = new FrmQ_账户查询();
            q.Show();
            DataGridView dgv = (DataGridView)C(q, "dgv_账户");
            Assert.Equal(2, dgv.Rows.Count);
            // The totals are the sum of both vouchers: 100 income on 钱包 and 40 expense on 卡.
            Assert.Contains("收入合计: 100.00    支出合计: 40.00", C(q, "lb_合计").Text);
            TestUi.Answer(() => Click(q, "btn_添加条件"), f =>
            {
                ((ComboBox)C(f, "cb_列名")).SelectedItem = "账户";
                C(f, "txt_值").Text = "卡";
                TestUi.Ok(f);
            });
            Assert.Equal(1, dgv.Rows.Count);
            Assert.Equal("房租", dgv.Rows[0].Cells["备注"].Value);
            Assert.Contains("收入合计: 0.00    支出合计: 40.00", C(q, "lb_合计").Text);
            Click(q, "btn_重置");
            Assert.Equal(2, dgv.Rows.Count);
            string preview = "";
            TestUi.Answer(() => Click(q, "btn_打印"), f =>
            {
                // The print dialog is confirmed through BeginInvoke so that OK runs once the
                // dialog is up; the next form is the preview.
                if (f is FrmPrint_DialogBase) f.BeginInvoke(new Action(() => TestUi.Ok(f)));
                else { preview = f.Controls[0].Text; f.Close(); }
            });
            // After 重置 the condition reads 全部 and both accounts are printed.
            Assert.Contains("条件: 全部", preview);
            Assert.Contains("钱包\t\t\t\t100", preview);
            ((CheckBox)C(q, "chk_按日期")).Checked = true;
            Click(q, "btn_查询");
            // Both vouchers are dated today, so the date filter keeps both rows.
            Assert.Equal(2, dgv.Rows.Count);
            q.Close();
        }

        [Fact]
        public void MissingTemplateIsReportedAndNothingPrints()
        {
            FrmPrint_DialogBase frm = new FrmPrint_DialogBase("没有.grf", "", true, false, false, false);
            frm.Show();
            // Both the dialog's Print and the o_Report constructor are expected to show a box for
            // the missing template.
            string boxes = TestUi.Answer(() => frm.Print(), TestUi.Ok);
            o_Report rep = null;
            boxes += TestUi.Answer(() => rep = new o_Report(Path.Combine(dir, "没有.grf"), null, null, null, null, null, ""), TestUi.Ok);
            // Splitting on the message yields one more piece than it has occurrences, so 3 pieces
            // means 2 boxes.
            Assert.Equal(2, boxes.Split(new[] { "请设置报表模板路径" }, 0).Length - 1);
            Assert.Null(rep.GridppReport);
            Assert.False(File.Exists(Path.Combine(dir, "没有.print.txt")));
        }

        [Fact]
        public void ReportSettingsAreSavedAndReadAgainAndTemplateOpensInDesigner()
        {
            Frm_EditReport frm = new Frm_EditReport();
            frm.Show();
            C(frm, "txt_公司名称").Text = "小店";
            Assert.Contains("已保存", TestUi.Answer(() => Click(frm, "btn_保存"), TestUi.Ok));
            frm.Close();
            // Clearing the static value forces the second form to read the saved setting instead
            // of the one still in memory.
            global_Set.printCompanyName = null;
            frm = new Frm_EditReport();
            frm.Show();
            Assert.Equal("小店", C(frm, "txt_公司名称").Text);
            Click(frm, "btn_设计");
            Form des = Application.OpenForms["FrmI_EditReport"];
            TextBox box = (TextBox)C(des, "txt_Template");
            Assert.Contains("[明细]", box.Text);
            box.Text += "\n[页脚] 完";
            ((ToolStripMenuItem)((MenuStrip)C(des, "MenuStrip1")).Items[0]).DropDownItems[1].PerformClick();
            des.Close();
            frm.Close();
            Assert.Contains("[页脚] 完", File.ReadAllText(Path.Combine(dir, "账户查询.grf")));
        }

        [Fact]
        public void TransferFromTheQueryMovesTheAmountBetweenBalances()
        {
            Bank("钱包", 100, 0, "存入");
            Bank("卡", 0, 0, "");
            FrmQ_账户查询 q = new FrmQ_账户查询();
            q.Show();
            DataGridView dgv = (DataGridView)C(q, "dgv_账户");
            dgv.CurrentCell = dgv.Rows[0].Cells["账户"];
            TestUi.Answer(() => Click(q, "btn_流转"), f =>
            {
                Assert.Equal("钱包", C(f, "cbx_从账户").Text);
                Assert.Contains("100.00", C(f, "lb_从余额").Text);
                ((ComboBox)C(f, "cbx_到账户")).SelectedItem = "卡";
                C(f, "txt_金额").Text = "30";
                TestUi.Ok(f);
            });
            // Moving 30 leaves 钱包 at 100 - 30 = 70 and 卡 at 30; the grid gains two rows, one per
            // account.
            Assert.Equal(70m, FrmD_Finance_流转.账户余额("钱包"));
            Assert.Equal(30m, FrmD_Finance_流转.账户余额("卡"));
            Assert.Equal(4, dgv.Rows.Count);
            q.Close();
        }

        [Fact]
        public void TransferRefusesSameAccountAndEmptyOrNonPositiveAmount()
        {
            Bank("甲", 0, 0, ""); Bank("乙", 0, 0, "");
            string boxes = "";
            // The cases are: same account; empty amount; 0; and -3.
            foreach (string[] c in new[] { new[] { "甲", "5" }, new[] { "乙", "" }, new[] { "乙", "0" }, new[] { "乙", "-3" } })
            {
                FrmD_Finance_流转 frm = new FrmD_Finance_流转 { str_从账户 = "甲" };
                boxes += TestUi.Answer(() => frm.ShowDialog(), f =>
                {
                    // Any form other than the transfer dialog is a message box and is just
                    // confirmed.
                    if (f != frm) { TestUi.Ok(f); return; }
                    ((ComboBox)C(f, "cbx_到账户")).SelectedItem = c[0];
                    C(f, "txt_金额").Text = c[1];
                    // OK is followed by Close, so a refused entry still ends the modal loop and
                    // the next case can run.
                    f.BeginInvoke(new Action(() => { TestUi.Ok(f); f.Close(); }));
                });
            }
            Assert.Contains("同一个账户", boxes);
            // Three cases are refused for the amount, and 乙 receives nothing.
            Assert.Equal(3, boxes.Split(new[] { "大于0的金额" }, 0).Length - 1);
            Assert.Equal(0m, FrmD_Finance_流转.账户余额("乙"));
        }
    }
}
