/*
 * Drives the basic-data windows for banks, partners, categories, goods and summaries through their
 * buttons and edit dialogs, then checks the list grid and the rows read back through the db_
 * classes. Open and C find a window and its controls, List reads the grid's table, and Answer
 * fills and confirms the dialog a button opens while collecting every message-box text, so
 * refusals can be asserted. xunit makes a new instance for each test, so the constructor selects
 * the basicdata database through TestDb before every test.
 */
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The basic-data screens as the menu opens them, their add dialogs and the name rules.
    /// </summary>
    public class BasicDataTests
    {
        public BasicDataTests()
        {
            TestDb.Use("basicdata");
        }

        static T Open<T>() where T : FrmBaseFrame, new()
        {
            T f = new T { InParameters = new ControlParameters { Caption = typeof(T).Name } };
            f.Show();
            return f;
        }

        static Control C(Control f, string name)
        {
            // Nested controls are searched too; a name that is not found throws at the [0] index,
            // so a renamed control fails the test here.
            return f.Controls.Find(name, true)[0];
        }

        static DataTable List(Form f)
        {
            // The cast expects the screen to bind a DataTable directly; the row counts below read
            // that table after any search filter.
            return (DataTable)((DataGridView)C(f, "dgvList")).DataSource;
        }

        /// <summary>
        /// Runs action; the dialog it opens gets each round of texts (control name, text, ...) and OK
        /// (the message boxes its OK opens get OK: a timer tick does not nest); a dialog that refused
        /// stays open for the next round, or is closed after the last. Returns the message boxes' texts.
        /// </summary>
        static string Answer(System.Action action, params string[][] rounds)
        {
            string seen = "";
            int round = 0;
            string boxes = TestUi.Answer(action, d =>
            {
                // Any other window, such as a confirmation or an error box the action raises
                // itself, is just confirmed with OK.
                if (!(d is FrmBaseDialog))
                {
                    TestUi.Ok(d);
                    return;
                }
                // Name and text pairs of the current round; C throws if a name is wrong.
                for (int i = 0; i < rounds[round].Length; i += 2)
                {
                    C(d, rounds[round][i]).Text = rounds[round][i + 1];
                }
                // OK is pressed inside a nested Answer so the message boxes it raises, like
                // 名称不能为空, are confirmed and their texts kept in seen.
                seen += TestUi.Answer(() => TestUi.Ok(d), TestUi.Ok);
                // DialogResult still None means the dialog refused the values. In the 往来 test
                // round 0 (" ") and round 1 (华为公司) are refused and round 2 (小米) is accepted, which
                // closes the dialog.
                if (d.DialogResult == DialogResult.None && ++round < rounds.Length)
                {
                    // Clearing Tag lets the same open dialog reach this handler again, now with
                    // the round advanced in the condition above.
                    d.Tag = null;
                }
                else if (d.DialogResult == DialogResult.None)
                {
                    // Refused in the last round: the dialog is closed so the action can return.
                    d.Close();
                }
            });
            return seen + boxes;
        }

        /// <summary>
        /// One round of texts only; with none, as for 删除, only the message boxes are answered.
        /// </summary>
        static string Click(Form f, string btn, params string[] texts)
        {
            return Answer(((Button)C(f, btn)).PerformClick, texts);
        }

        [Fact]
        public void 银行_AddSearchEditDelete()
        {
            Frm_银行 f = Open<Frm_银行>();
            // 排序 is typed as the text 2 and read back as 2 through o_YinHang below.
            Click(f, "btn_新增", "txt_银行名称", "工商银行", "txt_户名", "张三", "txt_排序", "2");
            Click(f, "btn_新增", "txt_银行名称", "建设银行");
            Assert.Equal(2, List(f).Rows.Count);
            // Setting the search text filters the list at once; no search button is pressed.
            C(f, "txt_查找").Text = "工商";
            Assert.Equal(1, List(f).Rows.Count);
            // 修改 edits the one row the filter left; only 卡号 changes, so 户名 and 排序 must survive the
            // edit.
            Click(f, "btn_修改", "txt_卡号", "6222");
            o_YinHang o = new db_YinHang().SelectObjs<o_YinHang>("银行名称='工商银行'")[0];
            Assert.Equal("6222|张三|2", o.卡号 + "|" + o.户名 + "|" + o.排序);
            // The delete confirmation's text names the bank being deleted.
            Assert.Contains("工商银行", Click(f, "btn_删除"));
            C(f, "txt_查找").Text = "";
            Assert.Equal("建设银行", List(f).Rows[0]["银行名称"]);
            Assert.Equal(1, List(f).Rows.Count);
            f.Close();
        }

        [Fact]
        public void 往来_EmptyAndDuplicateNamesRefused_InputCodeStoredAndSearched()
        {
            Frm_往来 f = Open<Frm_往来>();
            Click(f, "btn_新增", "txt_名称", "华为公司", "txt_联系方式", "123");
            string boxes = Answer(((Button)C(f, "btn_新增")).PerformClick,
                new[] { "txt_名称", " " }, new[] { "txt_名称", "华为公司" }, new[] { "txt_名称", "小米" });
            Assert.Contains("名称不能为空", boxes);
            Assert.Contains("已经存在", boxes);
            Assert.Equal(2, List(f).Rows.Count);
            C(f, "txt_查找").Text = "华为";
            // The expected input code comes from the same ShuRuMa, so only its presence is
            // checked, not its letters.
            string code = CommonBiz.ShuRuMa("华为公司");
            Assert.NotEqual("", code);
            Assert.Equal(code, List(f).Rows[0]["编码"]);
            // Searching by the input code alone must find the row too.
            C(f, "txt_查找").Text = code;
            Assert.Equal(1, List(f).Rows.Count);
            C(f, "txt_查找").Text = "无此单位";
            Assert.Equal(0, List(f).Rows.Count);
            f.Close();
        }

        [Fact]
        public void 分类_AddAndEditByDoubleClick()
        {
            Frm_分类 f = Open<Frm_分类>();
            Click(f, "btn_新增", "txt_分类名称", "进货", "cb_收入或支出", "支出", "cb_商品增减", "增加");
            DataGridView dgv = (DataGridView)C(f, "dgvList");
            // OnCellDoubleClick is protected, so reflection is used to raise a double-click on the
            // first cell of row 0.
            MethodInfo dbl = typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
            Answer(() => dbl.Invoke(dgv, new object[] { new DataGridViewCellEventArgs(0, 0) }), new[] { "txt_分类名称", "销售", "cb_收入或支出", "收入" });
            o_FenLei o = new db_FenLei().SelectObjs<o_FenLei>(null)[0];
            // 商品增减 was not touched by the edit and stays 增加; 分类编码 follows the new name.
            Assert.Equal("销售|收入|增加|" + CommonBiz.ShuRuMa("销售"), o.分类名称 + "|" + o.收入或支出 + "|" + o.商品增减 + "|" + o.分类编码);
            f.Close();
        }

        [Fact]
        public void 商品_AddWithPriceAndCategory()
        {
            // Inserted directly before the window opens; the goods row later holds the name 食品 in
            // 分类编号.
            new db_FenLei().Insert(new o_FenLei { 分类名称 = "食品" });
            Frm_商品 f = Open<Frm_商品>();
            Click(f, "btn_新增", "txt_品名", "苹果", "txt_售价", "12.5", "cb_分类编号", "食品");
            o_Goods o = new db_Goods().SelectObjs<o_Goods>(null)[0];
            Assert.Equal("苹果|12.5|食品|" + CommonBiz.ShuRuMa("苹果"), o.品名 + "|" + o.售价 + "|" + o.分类编号 + "|" + o.拼音码);
            Assert.Equal(1, List(f).Rows.Count);
            f.Close();
        }

        [Fact]
        public void 摘要_AddAndEdit()
        {
            Frm_摘要 f = Open<Frm_摘要>();
            Click(f, "btn_新增", "txt_摘要", "买菜");
            // 修改 edits the only row, and 摘要拼音码 is recomputed from the new text.
            Click(f, "btn_修改", "txt_摘要", "交电费");
            o_ZhaiYao o = new db_ZhaiYao().SelectObjs<o_ZhaiYao>(null)[0];
            Assert.Equal("交电费|" + CommonBiz.ShuRuMa("交电费"), o.摘要 + "|" + o.摘要拼音码);
            Assert.Equal(1, List(f).Rows.Count);
            f.Close();
        }
    }
}
