/*
 * Drives whole forms of the program end to end against a new SQLite database for each test. Each
 * test seeds rows with raw SQL, opens a form, sets controls found by name and clicks buttons.
 * TestUi answers any modal box that opens, and the test then checks both the screen and the
 * tables. The tests cover Excel import of a ledger, schema upgrade, clearing data, backup,
 * password change and the log viewer.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Mono.Data.Sqlite;
using WorkForms;
using Xunit;

namespace Tests
{
    public class SystemTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the same "system" database file is deleted
        /// and rebuilt before every test and no rows carry over between tests.
        /// </summary>
        public SystemTests() { TestDb.Use("system"); }

        /// <summary>
        /// Searches nested child controls and takes the first match; a misspelled name throws
        /// IndexOutOfRangeException instead of returning null.
        /// </summary>
        static T C<T>(Form f, string name) where T : Control { return (T)f.Controls.Find(name, true)[0]; }
        /// <summary>
        /// Values are passed as statement parameters; the test fails whenever ExecuteSQL returns
        /// false, and the ref int it fills is discarded.
        /// </summary>
        static void Sql(string sql, params object[] v) { int n = 0; Assert.True(base_db.dbFunction.ExecuteSQL(sql, ref n, v)); }
        /// <summary>
        /// Reads the first cell of the first row and converts it to long, which suits the COUNT(*)
        /// and sum queries below.
        /// </summary>
        static long N(string sql) { return Convert.ToInt64(base_db.dbFunction.GetDataSet(sql).Tables[0].Rows[0][0]); }
        /// <summary>
        /// Show runs the form's Load handlers before returning, so the controls are already filled
        /// when the test reads them; the window is not modal and does not block.
        /// </summary>
        static T Open<T>() where T : FrmBaseFrame, new() { T f = new T { InParameters = new ControlParameters() }; f.Show(); return f; }

        /// <summary>
        /// Namespace prefix shared by the Open XML spreadsheet, relationship and package schemas
        /// used below.
        /// </summary>
        const string M = "http://schemas.openxmlformats.org/";

        /// <summary>
        /// Builds a minimal one-sheet .xlsx whose cells are all inline strings, so no shared-string
        /// table or styles are needed. Each inner array becomes one row, and cells carry no
        /// reference, so a reader must place them by order.
        /// </summary>
        static string Xlsx(params string[][] rows)
        {
            // GetTempFileName creates an empty temp file; the workbook is a second file beside it,
            // with the extension appended to that name.
            string file = Path.GetTempFileName() + ".xlsx";
            StringBuilder sb = new StringBuilder("<worksheet xmlns=\"" + M + "spreadsheetml/2006/main\"><sheetData>");
            foreach (string[] r in rows)
            {
                sb.Append("<row>");
                foreach (string c in r) sb.Append("<c t=\"inlineStr\"><is><t>" + c + "</t></is></c>");
                sb.Append("</row>");
            }
            using (ZipArchive z = new ZipArchive(File.Create(file), ZipArchiveMode.Create))
            {
                // Each entry's writer is disposed before the next entry is created, because
                // ZipArchive in Create mode allows only one open entry stream at a time.
                Action<string, string> add = (n, t) => { using (StreamWriter w = new StreamWriter(z.CreateEntry(n).Open())) w.Write(t); };
                // The sheet's r:id must match the Id in the rels file, which maps it to
                // worksheets/sheet1.xml; otherwise a reader finds no rows.
                add("xl/workbook.xml", "<workbook xmlns=\"" + M + "spreadsheetml/2006/main\" xmlns:r=\"" + M + "officeDocument/2006/relationships\"><sheets><sheet name=\"s\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                add("xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"" + M + "package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + M + "officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                add("xl/worksheets/sheet1.xml", sb + "</sheetData></worksheet>");
            }
            return file;
        }

        [Fact]
        public void ImportTakesTheGoodRowsAndMarksTheBadOnes()
        {
            // Seeds bank 1 and an earlier income of 50, so importing an income of 100.5 should
            // leave a balance of 50 + 100.5 = 150.5.
            Sql("INSERT INTO t_YinHang (银行名称) VALUES ('现金'); INSERT INTO t_Piao_In (银行ID, 日期, 收入) VALUES (1, '2024-02-01', 50)");
            // A header row plus three data rows: the first is valid, the second has a non-numeric
            // expense, and the third has a bad date and an unknown account.
            string file = Xlsx(new[] { "日期", "账户", "分类", "往来", "摘要", "收入", "支出", "备注" },
                new[] { "2024-03-01", "现金", "工资", "公司", "三月", "100.5", "", "x" },
                new[] { "2024-03-02", "现金", "饭", "", "", "", "abc", "" },
                new[] { "昨天", "招行", "饭", "", "", "", "20", "" });
            var f = Open<Frm_LoadExcel_流水账>();
            C<TextBox>(f, "txt_文件名").Text = file;
            C<Button>(f, "btn_读取").PerformClick();
            DataGridView g = C<DataGridView>(f, "dgv_Main");
            // The header row is not counted, so three data rows give three grid rows.
            Assert.Equal(3, g.Rows.Count);
            Assert.Equal("", g.Rows[0].Cells["col_错误"].Value);
            Assert.Contains("金额不对", g.Rows[1].Cells["col_错误"].Value.ToString());
            // The errors for one row are joined, date first and then account, and the separator
            // between them is checked exactly.
            Assert.Contains("日期不对；账户“招行”不存在", g.Rows[2].Cells["col_错误"].Value.ToString());
            // The import shows a message box; Ok closes it and its text is returned for the check
            // below.
            string box = TestUi.Answer(() => C<Button>(f, "btn_导入").PerformClick(), TestUi.Ok);
            Assert.Contains("已导入 1 行", box);
            // Only the valid row is stored: one seeded row plus one imported row gives two.
            Assert.Equal(2L, N("SELECT COUNT(*) FROM t_Piao_In"));
            Assert.Equal(1L, N("SELECT COUNT(*) FROM t_Piao_In WHERE 余额=150.5 AND 分类='工资'"));
        }

        [Fact]
        public void UpgradeCreatesTheMissingTableAndKeepsData()
        {
            // Leaves the database without t_ZhaiYao so that the upgrade has a table to create.
            Sql("DROP TABLE t_ZhaiYao");
            Sql("INSERT INTO t_YinHang (银行名称) VALUES ('现金')");
            var f = Open<Frm_DatabaseUpdate>();
            C<Button>(f, "btn_升级").PerformClick();
            Assert.Contains("t_ZhaiYao", C<TextBox>(f, "txt_结果").Text);
            // The recreated table is empty, and the bank row seeded before the upgrade survives.
            Assert.Equal(0L, N("SELECT COUNT(*) FROM t_ZhaiYao"));
            Assert.Equal(1L, N("SELECT COUNT(*) FROM t_YinHang"));
        }

        [Fact]
        public void ClearEmptiesVouchersAndChosenDataButKeepsOperators()
        {
            // Seeds one row in each of six tables: two voucher tables, a bank, a category, an
            // operator and a role right.
            Sql("INSERT INTO t_Operator (操作员名称) VALUES ('甲'); INSERT INTO t_RoleRight VALUES (1, 5); INSERT INTO t_Piao_In (摘要) VALUES ('a');"
                + "INSERT INTO t_Zhang_In (商品) VALUES ('b'); INSERT INTO t_YinHang (银行名称) VALUES ('现金'); INSERT INTO t_FenLei (分类名称) VALUES ('饭')");
            var f = Open<FrmD_ClearDB>();
            // Only the bank box is ticked, so banks are cleared while the category keeps its row.
            C<CheckBox>(f, "chk_银行").Checked = true;
            TestUi.Answer(() => C<Button>(f, "btn_清空").PerformClick(), TestUi.Ok);
            // Summed counts let one assert cover three tables: 0 means all of them were emptied,
            // and 3 on the next line means each kept table still has its single row.
            Assert.Equal(0L, N("SELECT (SELECT COUNT(*) FROM t_Piao_In)+(SELECT COUNT(*) FROM t_Zhang_In)+(SELECT COUNT(*) FROM t_YinHang)"));
            Assert.Equal(3L, N("SELECT (SELECT COUNT(*) FROM t_Operator)+(SELECT COUNT(*) FROM t_RoleRight)+(SELECT COUNT(*) FROM t_FenLei)"));
        }

        [Fact]
        public void BackupOpensAsTheSameDatabase()
        {
            // A random directory name that does not exist yet, so the only file matching the
            // prefix is the one this backup writes.
            global_Set.DB_备份路径 = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            global_Set.DB_备份前缀 = "bk_";
            Sql("INSERT INTO t_YinHang (银行名称) VALUES ('现金')");
            var f = Open<FrmD_保存资料>();
            string box = TestUi.Answer(() => C<Button>(f, "btn_Ok").PerformClick(), TestUi.Ok);
            string file = Directory.GetFiles(global_Set.DB_备份路径, "bk_*.db")[0];
            Assert.Contains(file, box);
            // A connection of its own, separate from the program's, shows that the backup opens as
            // a SQLite database holding the seeded row.
            using (var c = new SqliteConnection("Data Source=" + file))
            {
                c.Open();
                var cmd = c.CreateCommand();
                cmd.CommandText = "SELECT 银行名称 FROM t_YinHang";
                Assert.Equal("现金", cmd.ExecuteScalar());
            }
            // The live database still has its row after the backup.
            Assert.Equal(1L, N("SELECT COUNT(*) FROM t_YinHang"));
        }

        [Fact]
        public void PasswordChangeChecksTheOldPasswordAndTheRepeat()
        {
            Sql("INSERT INTO t_Operator (操作员名称, 密码) VALUES ('甲', 'old')");
            // Logs in as operator 1, the rowid SQLite gives the only row inserted into the new
            // table.
            global_Set.sNowOperatorID = "1";
            var f = Open<Frm_资料管理>();
            Assert.Equal("甲", C<TextBox>(f, "txt_操作员名称").Text);
            // Each call renames the operator, fills the three password boxes, saves, and returns
            // the message box text.
            Func<string, string, string, string> save = (o, n, n2) =>
            {
                C<TextBox>(f, "txt_操作员名称").Text = "乙";
                C<TextBox>(f, "txt_旧密码").Text = o;
                C<TextBox>(f, "txt_新密码").Text = n;
                C<TextBox>(f, "txt_确认密码").Text = n2;
                return TestUi.Answer(() => C<Button>(f, "btn_保存").PerformClick(), TestUi.Ok);
            };
            Assert.Contains("旧密码不对", save("bad", "new", "new"));
            Assert.Contains("不一样", save("old", "new", "new2"));
            Assert.Equal("old", base_db.dbFunction.GetDataSet("SELECT 密码 FROM t_Operator").Tables[0].Rows[0][0]);
            save("old", "new", "new");
            // Concatenating name and password checks both columns with one read.
            Assert.Equal("乙new", base_db.dbFunction.GetDataSet("SELECT 操作员名称 || 密码 FROM t_Operator").Tables[0].Rows[0][0]);
        }

        [Fact]
        public void FailedStatementAppearsInTheDaysLog()
        {
            Sql("INSERT INTO t_YinHang (银行名称) VALUES ('现金')");
            // GetDataSet returns null for the failed query instead of throwing; the failure is
            // expected to appear in today's program log.
            Assert.Null(base_db.dbFunction.GetDataSet("SELECT * FROM t_Nothing"));
            var f = Open<Frm_TestAction>();
            ListBox sql = C<ListBox>(f, "listBox_显示日志列表");
            // The last entry in the statement list is expected to be the seeded insert.
            Assert.Contains("INSERT INTO t_YinHang", sql.Items[sql.Items.Count - 1].ToString());
            C<RadioButton>(f, "radio_程序日志").Checked = true;
            ListBox files = C<ListBox>(f, "listBox_程序日志列表");
            Assert.True(files.Visible);
            // Log files are named year-month-day plus .log; the test selects today's file.
            files.SelectedItem = DateTime.Now.ToString("yyyy-MM-dd") + ".log";
            C<Button>(f, "btn_读取程序日志").PerformClick();
            Assert.Contains("t_Nothing", C<TextBox>(f, "txt_日志内容").Text);
        }
    }
}
