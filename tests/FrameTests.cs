/*
 * Checks the Frame library: SQL execution with its counter, debug window and error log, Chinese
 * money words, calling a method on nested controls, text and binary file helpers with a DES round
 * trip, number-box keys, the column-hiding dialog and the FrmEdit_Base record editor. EditForm
 * wires FrmEdit_Base to a small t_FT table through its query, show, save and delete overrides, so
 * the base class's checks for empty, unique and jointly unique fields, its navigation, search and
 * grouping can be driven by its buttons. Each test first selects the frame database.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Frame.MyControls;
using Xunit;

namespace Tests
{
    public class FrameTests
    {
        /// <summary>
        /// The data layer's shared connection; all SQL in these tests goes through it.
        /// </summary>
        static DBConnect Db => base_db.dbFunction;
        public FrameTests() { TestDb.Use("frame"); }
        static T Find<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];
        static void Press(Control f, string name) => Find<Button>(f, name).PerformClick();

        [Fact]
        public void DataAccessLogsAndShowsInDebugWindow()
        {
            // Five statements are counted: the create, the RunSql insert, the built insert, the
            // update and the select; Commit adds none.
            int n = 0, before = CommFun.SqlExecuteCount;
            Assert.True(Db.ExecuteSQL("create table t_X (a text)", ref n));
            Assert.True(Db.RunSql("insert into t_X values ('x')", true, false, ref n));
            Db.Commit();
            var sql = new SqlBuilder { FromPart = "t_X" };
            sql.AddField("a", "y");
            // The builder's values go in as parameters; the table now holds x and y.
            Assert.True(Db.ExecuteSQL(sql.GetInsertSql(), ref n, sql.Values()));
            sql.ClearAllFields();
            sql.AddField("a", "w");
            // The update turns x into w, so a <> x matches w and y: 2 rows.
            Assert.True(Db.ExecuteSQL(sql.GetUpdateSql("a = 'x'"), ref n, sql.Values()));
            Assert.Equal(2, Db.GetDataSet("select * from t_X where a <> @p0", "x").Tables[0].Rows.Count);
            Assert.Equal(before + 5, CommFun.SqlExecuteCount);
            var f = new Frm_调试信息("调试信息");
            f.Show();
            var g = Find<DataGridView>(f, "dgv_Sql");
            // The debug grid's last row is the select just run, kept with its @p0 placeholder and
            // its row count.
            var last = g.Rows[g.Rows.Count - 1];
            Assert.Equal("select * from t_X where a <> @p0|2", last.Cells["sql"].Value + "|" + last.Cells["记录条数"].Value);
            Press(f, "btn_Delete_SqlCMD");
            Assert.Equal(0, g.Rows.Count);
            f.Close();
        }

        [Fact]
        public void FailingSqlSetsErrorAndWritesLog()
        {
            int n = 0;
            Assert.False(Db.ExecuteSQL("select * from t_Missing", ref n));
            Assert.Contains("t_Missing", Db.sErrMsg);
            Assert.Null(Db.GetDataSet("select nothing from t_Missing"));
            // The log file is named by today's date under save_log_Path.
            string log = Path.Combine(global_Set.save_log_Path, DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            Assert.Contains("select nothing from t_Missing", File.ReadAllText(log));
        }

        /// <summary>
        /// 整 ends an amount without 分, an amount under one yuan starts at 角, and zeros inside the
        /// number shrink to one 零 per gap, as in 100010005.07.
        /// </summary>
        [Theory]
        [InlineData("0", "零元整")]
        [InlineData("120", "壹佰贰拾元整")]
        [InlineData("3.45", "叁元肆角伍分")]
        [InlineData("0.5", "伍角整")]
        [InlineData("100010005.07", "壹亿零壹万零伍元零柒分")]
        public void ChineseMoney(string money, string words) => Assert.Equal(words, CommFun.ToChineseMoney(decimal.Parse(money)));

        [Fact]
        public void RunMethodReachesEveryControl()
        {
            var t = new TextBox { Text = "abc" };
            var p = new Panel { Controls = { new Panel { Controls = { t } } } };
            // Panel has no Clear method, so the call on the panel alone gives false; the recursive
            // call reaches the TextBox two panels down.
            Assert.False(CommonX.RunMethod(p, "Clear"));
            Assert.True(CommonX.RunContainerAllMethod(p, "Clear"));
            Assert.Equal("", t.Text);
        }

        [Fact]
        public void FilesAndCryptRoundTrip()
        {
            string file = Path.GetTempFileName();
            var w = new MyFile_Write(file, false);
            // 甲 is written with a line end, 乙 without one.
            w.WriteLine("甲"); w.Write("乙"); w.Close();
            var r = new MyFile_Read(file);
            // linesCount is 2, ReadLine gives 甲 and ReadAll the rest.
            Assert.Equal("2甲乙", r.linesCount + r.ReadLine() + r.ReadAll());
            r.Close(); File.Delete(file);
            var bw = new MyFile_Write_Binary(file);
            bw.Write("丙"); bw.Write("丁"); bw.Close();
            var br = new MyFile_read_Binary(file);
            // A single ReadString returns both written strings joined.
            Assert.Equal("丙丁", br.ReadString());
            br.Close();
            // Two separate instances decrypt each other's output, so the DES key does not depend
            // on the instance.
            string secret = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.DES).Encrypt("密码123");
            Assert.NotEqual("密码123", secret);
            Assert.Equal("密码123", new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.DES).Decrypt(secret));
        }

        class NumBox : TextNumBox
        {
            public string Type(string keys) => TestUi.Type(this, keys);
            public void Key(Keys k) => OnKeyDown(new KeyEventArgs(k));
        }

        [Fact]
        public void NumberBoxKeyRules()
        {
            var a = new NumBox { InputType = TextNumBox.enumInputType.小数, DecimalPlaces = 2 };
            var b = new NumBox { InputType = TextNumBox.enumInputType.整数, AllowNegative = false };
            var f = new Form { Controls = { a, b } };
            f.Show();
            // Two decimal places: the letter, the second dot and the third decimal digit are
            // dropped from -1a2.3.45.
            Assert.Equal("-12.34", a.Type("-1a2.3.45"));
            // An integer box without negatives drops the minus and the dot.
            Assert.Equal("12", b.Type("-1.2"));
            // With default settings both characters stay.
            Assert.Equal("x-", new NumBox().Type("x-"));
            f.ActiveControl = a;
            // Enter moves to the next control, Up back to the previous one.
            a.Key(Keys.Enter);
            Assert.Same(b, f.ActiveControl);
            b.Key(Keys.Up);
            Assert.Same(a, f.ActiveControl);
            f.Close();
        }

        [Fact]
        public void HideColumnDialog()
        {
            var g = new DataGridView();
            g.Columns.Add("a", "a");
            g.Columns.Add("b", "b");
            var d = new Frm_dgvHideCol { dgv_Main = g };
            // Unchecking item 1 and pressing OK hides column b only.
            TestUi.Answer(() => d.ShowDialog(), f => { d.clst_columns.SetItemChecked(1, false); TestUi.Ok(f); });
            Assert.True(g.Columns["a"].Visible && !g.Columns["b"].Visible);
        }

        class EditForm : FrmEdit_Base
        {
            DataTable dt;
            public TextBox[] Boxes = { new TextBox { Tag = "名称" }, new TextBox { Tag = "类别" }, new TextBox { Tag = "编号" } };
            public EditForm()
            {
                int n = 0;
                Db.ExecuteSQL("create table t_FT (ID integer primary key, 名称, 类别, 编号)", ref n);
                panel_Edit.Controls.Add(new Panel { Controls = { Boxes[0], Boxes[1], Boxes[2] } });
                // 名称 must be filled and unique, 类别 with 编号 unique together, and the group list
                // shows each 类别.
                非空字段 = 唯一字段 = new[] { "名称" };
                联合唯一字段 = new[] { "类别", "编号" };
                分组字段名 = "类别";
                分组列表填充SQL = "select distinct 类别 from t_FT order by 类别";
            }
            protected override void Biz_QueryAll(string c) => dg_Main.DataSource = dt = Db.GetDataSet("select * from t_FT" + (c == "" ? "" : " where " + c)).Tables[0];
            protected override DataRow GetItem(int i) => i < dt.Rows.Count ? dt.Rows[i] : null;
            protected override void ShowTexts(int i) { foreach (var b in Boxes) b.Text = dt.Rows[i][(string)b.Tag].ToString(); }
            protected override void Load_AllFieldTo(ComboBox c) => c.Items.Add("名称");
            protected override bool SaveAll(string s)
            {
                int n = 0;
                // 新增 inserts; any other mode updates the current row by its ID. On insert the ?.
                // turns a missing row into a null fourth value, which the insert does not use.
                return Db.ExecuteSQL(s == "新增" ? "insert into t_FT (名称, 类别, 编号) values (@p0, @p1, @p2)"
                    : "update t_FT set 名称 = @p0, 类别 = @p1, 编号 = @p2 where ID = @p3", ref n,
                    Boxes[0].Text, Boxes[1].Text, Boxes[2].Text, GetItem(iNowPoint_base)?["ID"]);
            }
            protected override bool Delete() { int n = 0; return Db.ExecuteSQL("delete from t_FT where ID = @p0", ref n, GetItem(iNowPoint_base)["ID"]); }
            public int Count => itemCount_base;
            /// <summary>
            /// Presses the add button or the one given, fills the three boxes and saves; the
            /// returned message-box texts are empty when the save passed.
            /// </summary>
            public string Add(string name, string kind, string no, string button = "btn_AddNew")
            {
                Press(this, button);
                Boxes[0].Text = name; Boxes[1].Text = kind; Boxes[2].Text = no;
                return TestUi.Answer(() => btn_Save.PerformClick(), TestUi.Ok);
            }
        }

        [Fact]
        public void EditBaseRecordsAndChecks()
        {
            var f = new EditForm();
            f.Show();
            // Refused in turn: empty 名称, the name A again, then 类别 x with 编号 1 again; only A is
            // stored.
            Assert.Contains("名称 不能为空", f.Add("", "x", "1"));
            Assert.Equal("", f.Add("A", "x", "1"));
            Assert.Contains("名称 的值已存在", f.Add("A", "y", "1"));
            Assert.Contains("类别+编号", f.Add("B", "x", "1"));
            Assert.Equal(1, f.Count);
            // After a refused add the form is still in add mode; Cancel leaves it before the next
            // add.
            Press(f, "btn_Cancel");
            Assert.Equal("", f.Add("B", "x", "2"));
            Press(f, "btn_Next");
            Assert.Equal("B2", f.Boxes[0].Text + f.Count);
            // btn_Edit changes the current record B to 编号 3.
            Assert.Equal("", f.Add("B", "x", "3", "btn_Edit"));
            Assert.Equal("3", f.Boxes[2].Text);
            // Deleting B moves back to A, leaving one record.
            TestUi.Answer(() => Press(f, "btn_Delete"), TestUi.Ok);
            Assert.Equal("A1", f.Boxes[0].Text + f.Count);
            Assert.Equal("", f.Add("C", "y", "1"));
            // Searching 名称 for C narrows the records to C alone.
            Find<ComboBox>(f, "cb_Find").SelectedIndex = 0;
            Find<TextBox>(f, "txt_Find").Text = "C";
            Press(f, "btn_Seek");
            Assert.Equal("C1", f.Boxes[0].Text + f.Count);
            // The groups are x and y, ordered by 类别; selecting x shows A again with one record.
            var groups = Find<ListBox>(f, "lst_分组");
            Assert.Equal(2, groups.Items.Count);
            groups.SelectedIndex = 0;
            Assert.Equal("A1", f.Boxes[0].Text + f.Count);
            f.Close();
        }
    }
}
