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
    }
}
