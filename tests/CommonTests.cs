/*
 * Exercises the Common library on real WinForms windows: input codes, the account combo box and
 * its Enter key, the self-closing message dialog, the grid check image, the date and month range
 * pickers, the query condition builders and the parallel-port handle. Host places controls on a
 * shown form so focus and layout work, and dialogs they open are answered through TestUi. The
 * static constructor runs once before any test, the instance constructor before each test to
 * select the common database.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Common;
using Frame.Database;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Exposes the protected OnKeyDown so a test can send keys to MyComboBox without a keyboard.
    /// </summary>
    public class KeyedCombo : MyComboBox
    {
        public void Press(Keys k)
        {
            this.OnKeyDown(new KeyEventArgs(k));
        }
    }

    public class CommonTests
    {
        static CommonTests()
        {
            // xunit runs a shadow copy of Common.dll: put the native stand-in beside it.
            string so = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libkernel32.so");
            if (File.Exists(so))
                File.Copy(so, Path.Combine(Path.GetDirectoryName(typeof(LPTControl).Assembly.Location), "libkernel32.so"), true);
        }

        public CommonTests()
        {
            TestDb.Use("common");
        }

        [Fact]
        public void ShuRuMaGivesFirstLettersAndDropsSpecials()
        {
            // Each Chinese character gives its first pinyin letter, Latin letters and digits stay
            // and the space is dropped: 中国银行 A1 becomes ZGYX followed by A1.
            Assert.Equal("ZGYXA1", CommonBiz.ShuRuMa("中国银行 A1"));
            // Punctuation goes too: the minus, dot and exclamation mark vanish from 张三-8.8!.
            Assert.Equal("ZS88", CommonBiz.ShuRuMa("张三-8.8!"));
        }

        [Fact]
        public void MyComboBoxListsTheAccounts()
        {
            int n = 0;
            // Two accounts inserted in the reverse order of their 排序, bound to @p0 and @p1.
            base_db.dbFunction.ExecuteSQL("INSERT INTO t_YinHang (银行名称, 排序) VALUES (@p0, 2), (@p1, 1)", ref n, "工行", "现金");
            KeyedCombo cb = new KeyedCombo();
            TextBox next = new TextBox();
            Host(cb, next);
            cb.ContentType = EnumContentType.付款账户;
            // Item 0 is blank and the accounts follow by 排序, so 现金 (1) comes before 工行 (2).
            Assert.Equal(new object[] { "", "现金", "工行" }, new object[] { cb.Items[0], cb.Items[1], cb.Items[2] });
            cb.Focus();
            // With allowEnter false Enter leaves the focus on the combo; with true it moves on to
            // the next control, the TextBox added after it.
            cb.allowEnter = false;
            cb.Press(Keys.Enter);
            Assert.True(cb.Focused);
            cb.allowEnter = true;
            cb.Press(Keys.Enter);
            Assert.True(next.Focused);
        }

        [Fact]
        public void MessageBoxShowsAndCloses()
        {
            CommonFunction.MessageBox("保存成功");
            Form box = Application.OpenForms["FrmD_CommonDialog"];
            Assert.True(box.Visible);
            Assert.Contains("保存成功", box.Controls["label1"].Text);
            // Nothing clicks the dialog: messages are pumped for up to six seconds and it must
            // close by itself.
            DateTime end = DateTime.Now.AddSeconds(6);
            while (!box.IsDisposed && DateTime.Now < end)
            {
                Application.DoEvents();
            }
            Assert.True(box.IsDisposed);
        }

        [Fact]
        public void SetDgvCellPutsTheCheckImage()
        {
            var dgv = new DataGridView { AllowUserToAddRows = false };
            dgv.Columns.Add(new DataGridViewImageColumn());
            // AllowUserToAddRows is off, so there is no new-row placeholder and index 1 is the
            // last of the two rows.
            dgv.Rows.Add(2);
            CommonFunction.SetDgvCell(dgv, 0, true, true);
            Assert.IsAssignableFrom<Image>(dgv.Rows[1].Cells[0].Value);
        }

        static void Host(params Control[] c)
        {
            // A shown parent form is needed for Focus and layout to work on the hosted controls.
            Form f = new Form();
            f.Controls.AddRange(c);
            f.Show();
        }

        [Fact]
        public void DateIntervalPreviousMonthAndMenuRanges()
        {
            DateInterval di = new DateInterval();
            Host(di);
            int changes = 0;
            di.ValueChanged += (s, e) => changes++;
            // The previous month from 2026-01-15 crosses the year: 2025-12-01 00:00:00 to
            // 2025-12-31 23:59:59.
            di._CurrentDate = new DateTime(2026, 1, 15);
            ((Button)di.Controls["btn_PreMonth"]).PerformClick();
            Assert.Equal("2025-12-01 00:00:00", di._strBeginDate);
            Assert.Equal("2025-12-31 23:59:59", di._strEndDate);
            Assert.True(changes > 0);
            di._CurrentDate = new DateTime(2026, 3, 9);
            // contextMenu is private, so it is read by reflection; its item 8 opens
            // FrmD_MonthSelected.
            var menu = (ContextMenuStrip)typeof(DateInterval).GetField("contextMenu", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(di);
            TestUi.Answer(() => menu.Items[8].PerformClick(), f => { ((FrmD_MonthSelected)f).SelectedMonth = new DateTime(2024, 2, 1); TestUi.Ok(f); });
            // Choosing February 2024 must end on the 29th, as 2024 is a leap year.
            Assert.Equal(new DateTime(2024, 2, 1), di._BeginDate.Date);
            Assert.Equal(new DateTime(2024, 2, 29), di._EndDate.Date);
        }

        [Fact]
        public void MonthIntervalSwitchesBetweenMonthAndYear()
        {
            var mi = new Common.Controls.MonthInterval();
            Host(mi);
            // From 2025-12-10 the month view spans 2025-12-01 to 2025-12-31; btn_Switch turns it
            // into the year from 2025-01-01 with the same end.
            mi._CurrentDate = new DateTime(2025, 12, 10);
            Assert.Equal(new DateTime(2025, 12, 1), mi._BeginMonth);
            Assert.Equal(new DateTime(2025, 12, 31), mi._EndMonth);
            ((Button)mi.Controls["btn_Switch"]).PerformClick();
            Assert.Equal(new DateTime(2025, 1, 1), mi._BeginMonth);
            Assert.Equal("2025-12-31 23:59:59", mi._strEndDate);
        }

        static T Find<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Answers one condition window: column, operator and value, joined with OR instead of AND
        /// when asked, then OK.
        /// </summary>
        static void Fill(Form f, string col, string op, string value, bool or)
        {
            Find<ComboBox>(f, "cb_列名").SelectedItem = col;
            Find<ComboBox>(f, "cb_符号").SelectedItem = op;
            Find<TextBox>(f, "txt_值").Text = value;
            if (or)
            {
                Find<RadioButton>(f, "rb_或者").Checked = true;
            }
            TestUi.Ok(f);
            f.Tag = null; // MagicQuery opens the same window again
        }

        [Fact]
        public void MagicQueryBuildsWhereAndHavingFromAddedConditions()
        {
            MagicQuery q = new MagicQuery();
            q.columnMsgs = new[]
            {
                new columnMsg { db_name = "收入", show_name = "收入", data_Type = typeof(decimal) },
                new columnMsg { db_name = "摘要", show_name = "摘要", data_Type = typeof(string) },
                new columnMsg { db_name = "SUM(支出)", show_name = "支出合计", data_Type = typeof(decimal), is_HavingSql = true },
            };
            Host(q);
            int events = 0;
            q.MagicQuery查询事件 += (s, e) => events++;
            // Example: 收入 > 100 gives (收入 > 100).
            TestUi.Answer(() => q.btn_添加条件.PerformClick(), f => Fill(f, "收入", ">", "100", false));
            Assert.Equal("(收入 > 100)", q.getWhere());
            // The added condition's value can be edited in the query window itself; typing 150.5
            // there rewrites the WHERE.
            TextBox value = Find<TextBox>(q.FindForm(), "txt_条件值");
            value.Text = "";
            TestUi.Type(value, "150.5");
            Assert.Equal("(收入 > 150.5)", q.getWhere());
            // This one is joined with OR, and the quote in 工' is doubled inside the LIKE pattern.
            TestUi.Answer(() => q.btn_添加条件.PerformClick(), f => Fill(f, "摘要", "包含", "工'", true));
            // 支出合计 is marked is_HavingSql, so its db_name SUM(支出) goes to getHaving and stays out
            // of the WHERE.
            TestUi.Answer(() => q.btn_添加条件.PerformClick(), f => Fill(f, "支出合计", ">=", "5", false));
            Assert.Equal("(收入 > 150.5 OR 摘要 LIKE '%工''%')", q.getWhere());
            Assert.Equal("(SUM(支出) >= 5)", q.getHaving());
            Assert.Equal(3, q.dgv_Using.Rows.Count);
            string boxes = TestUi.Answer(() => q.btn_添加条件.PerformClick(), f =>
            {
                if (f is Frm_添加条件)
                {
                    // With no column chosen OK is refused with a message box, which the else
                    // branch confirms.
                    Find<ComboBox>(f, "cb_列名").SelectedIndex = -1;
                    // BeginInvoke runs OK only after this handler has returned; the Cancel that
                    // follows closes the refused dialog.
                    f.BeginInvoke((Action)(() => { TestUi.Ok(f); f.DialogResult = DialogResult.Cancel; }));
                }
                else
                {
                    TestUi.Ok(f);
                }
            });
            Assert.Contains("请选择列", boxes);
            Assert.Equal(3, events);
        }

        [Fact]
        public void ConditionBuilderJoinsConditionsOfTheGridColumns()
        {
            var dgv = new DataGridView();
            dgv.Columns.Add("银行名称", "银行");
            dgv.Columns.Add("排序", "排序");
            ConditionBuilder cb = new ConditionBuilder { 数据列表 = dgv };
            Host(cb);
            Button add = (Button)cb.Controls.Find("button1", true)[0];
            // The text column's value is quoted, the number is not, and the two conditions are
            // joined with AND.
            TestUi.Answer(() => add.PerformClick(), f => Fill(f, "银行名称", "=", "工行", false));
            TestUi.Answer(() => add.PerformClick(), f => Fill(f, "排序", ">", "2", false));
            Assert.Equal("银行名称 = '工行' AND 排序 > 2", cb.条件字符串);
        }

        [DllImport("libc")]
        static extern int dup(int fd);

        [Fact]
        public void LptCloseClosesAnOpenHandleOnly()
        {
            LPTControl lpt = new LPTControl();
            Assert.False(lpt.Close());
            // dup(2) gives a new descriptor for the same file as standard error, so closing it
            // through LPT口句柄 leaves stderr open; Close gave false without a handle and must give
            // true with one.
            typeof(LPTControl).GetField("LPT口句柄", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(lpt, dup(2));
            Assert.True(lpt.Close());
        }
    }
}
