using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame.Database;
using Xunit;

namespace Tests
{
    public class KeyedCombo : MyComboBox
    {
        public void Press(Keys k)
        {
            this.OnKeyDown(new KeyEventArgs(k));
        }
    }

    public class CommonTests
    {
        static int runs;

        public CommonTests()
        {
            TestDb.Use("common" + ++runs);
        }

        [Fact]
        public void ShuRuMaGivesFirstLettersAndDropsSpecials()
        {
            Assert.Equal("ZGYXA1", CommonBiz.ShuRuMa("中国银行 A1"));
            Assert.Equal("ZS88", CommonBiz.ShuRuMa("张三-8.8!"));
        }

        [Fact]
        public void MyComboBoxListsTheAccounts()
        {
            int n = 0;
            base_db.dbFunction.ExecuteSQL("INSERT INTO t_YinHang (银行名称, 排序) VALUES (@p0, 2), (@p1, 1)", ref n, "工行", "现金");
            Form f = new Form();
            KeyedCombo cb = new KeyedCombo();
            TextBox next = new TextBox();
            f.Controls.Add(cb);
            f.Controls.Add(next);
            f.Show();
            cb.ContentType = EnumContentType.付款账户;
            Assert.Equal(new object[] { "", "现金", "工行" }, new object[] { cb.Items[0], cb.Items[1], cb.Items[2] });
            cb.Focus();
            cb.allowEnter = false;
            cb.Press(Keys.Enter);
            Assert.True(cb.Focused);
            cb.allowEnter = true;
            cb.Press(Keys.Enter);
            Assert.True(next.Focused);
            f.Close();
        }

        [Fact]
        public void MessageBoxShowsAndCloses()
        {
            CommonFunction.MessageBox("保存成功");
            Form box = Application.OpenForms["FrmD_CommonDialog"];
            Assert.True(box.Visible);
            Assert.Contains("保存成功", box.Controls["label1"].Text);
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
            DataGridView dgv = new DataGridView { AllowUserToAddRows = false };
            dgv.Columns.Add(new DataGridViewImageColumn());
            dgv.Rows.Add(2);
            CommonFunction.SetDgvCell(dgv, 0, true, true);
            Assert.IsAssignableFrom<Image>(dgv.Rows[1].Cells[0].Value);
        }

        static Form Host(Control c)
        {
            Form f = new Form();
            f.Controls.Add(c);
            f.Show();
            return f;
        }

        [Fact]
        public void DateIntervalShowsThePreviousMonthAcrossYearEnd()
        {
            DateInterval di = new DateInterval();
            Host(di);
            int changes = 0;
            di.ValueChanged += (s, e) => changes++;
            di._CurrentDate = new DateTime(2026, 1, 15);
            ((Button)di.Controls["lb_PreMonth"]).PerformClick();
            Assert.Equal("2025-12-01 00:00:00", di._strBeginDate);
            Assert.Equal("2025-12-31 23:59:59", di._strEndDate);
            Assert.True(changes > 0);
        }

        [Fact]
        public void DateIntervalMenuPicksAMonthThroughItsDialog()
        {
            DateInterval di = new DateInterval();
            Host(di);
            di._CurrentDate = new DateTime(2026, 3, 9);
            var menu = (ContextMenuStrip)typeof(DateInterval).GetField("contextMenu", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(di);
            ToolStripItem item = menu.Items[menu.Items.Count - 1];
            TestUi.Answer(() => item.PerformClick(), f => { ((FrmD_MonthSelected)f).SelectedMonth = new DateTime(2024, 2, 1); TestUi.Ok(f); });
            Assert.Equal(new DateTime(2024, 2, 1), di._BeginDate.Date);
            Assert.Equal(new DateTime(2024, 2, 29), di._EndDate.Date);
            menu.Items[2].PerformClick();
            Assert.Equal("2026-12-31 23:59:59", di._strEndDate);
        }

        [Fact]
        public void MonthIntervalSwitchesBetweenMonthAndYear()
        {
            Common.Controls.MonthInterval mi = new Common.Controls.MonthInterval();
            Host(mi);
            mi._CurrentDate = new DateTime(2025, 12, 10);
            Assert.Equal(new DateTime(2025, 12, 1), mi._BeginMonth);
            Assert.Equal(new DateTime(2025, 12, 31), mi._EndMonth);
            ((Button)mi.Controls["btn_Switch"]).PerformClick();
            Assert.Equal(new DateTime(2025, 1, 1), mi._BeginMonth);
            Assert.Equal("2025-12-31 23:59:59", mi._strEndDate);
        }
    }
}
