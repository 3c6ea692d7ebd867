/*
 * Startup tests for the main form, login, the menu built from rights, and reading the shipped
 * Right.xml. Use points each test at its own database and at the shipped rights file. LoginAs
 * answers the login dialog with the given passwords in turn and cancels it once they run out. Any
 * other form that opens is confirmed.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Frame;
using MainExe.Documents;
using MainSpace;
using Parameters;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        private static readonly string RightXml = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Documents", "Right.xml");

        /// <summary>
        /// A database file of the test's own, new to the process, so that program.isNewDatabase holds for the first run.
        /// </summary>
        private static void Use(string name)
        {
            TestDb.Use("StartTests-" + name);
            global_Set.xml_RightFile = RightXml;
        }

        private static string LoginAs(MainForm main, params string[] passwords)
        {
            int tries = 0;
            return TestUi.Answer(() => main.Login(""), f =>
            {
                if (!(f is FrmD_Login))
                {
                    TestUi.Ok(f);
                    return;
                }
                // With no passwords left, Cancel ends the login; an empty list cancels at once.
                if (tries == passwords.Length)
                {
                    f.CancelButton.PerformClick();
                    return;
                }
                f.Controls.Find("txt_Password", true)[0].Text = passwords[tries++];
                // OK is deferred so it runs once the dialog is shown.
                f.BeginInvoke(new Action(() => { TestUi.Ok(f); f.Tag = null; }));
            });
        }

        [Fact]
        public void FirstRunWelcomeLoginAndMenu()
        {
            Use("first-run");
            MainForm main = null;
            // An empty string means no box was shown while constructing the main form.
            Assert.Equal("", TestUi.Answer(() => main = new MainForm(false, "1.02"), TestUi.Ok));
            Assert.True(main.isIniOk);
            int all = new db_Right().AllMenuInXML().Tables[0].Rows.Count;
            // Operator 1 holds every menu right listed in the XML.
            Assert.Equal(all, new db_Right().SelectAllByOperator("1").Tables[0].Rows.Count);
            Assert.Contains("系统管理员", TestUi.Answer(() => main.FirstRun_欢迎界面(), TestUi.Ok));

            LoginAs(main);
            Assert.False(main.isLoginOk);

            // The first password is refused with 密码不正确, and the empty one then logs in as 系统管理员.
            string boxes = LoginAs(main, "wrong", "");
            Assert.Contains("密码不正确", boxes);
            Assert.True(main.isLoginOk);
            Assert.Equal("系统管理员", global_Set.sNowOperatorName);

            ToolStripItemCollection top = main.MainMenuStrip.Items;
            Assert.Equal(new[] { "基本资料", "记账", "统计", "系统" }, top.Cast<ToolStripItem>().Select(i => i.Text));
            main.Show();
            ToolStripItem debug = ((ToolStripMenuItem)top[3]).DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "调试信息");
            // The menu item opens its form as the only MDI child of the main form.
            debug.PerformClick();
            Form child = main.MdiChildren.Single();
            Assert.IsType<Frm_调试信息>(child);
            Assert.Equal("调试信息", child.Text);
            main.Close();
        }

        [Fact]
        public void RightsThroughRoleAndDirect()
        {
            Use("rights");
            // Operator 2 gets right 2 through role 1 and right 201 directly.
            new db_Operator().Insert(new { 操作员ID = 2, 操作员名称 = "张三", 密码 = "1" });
            new db_OperatorRole().Insert(new { 操作员ID = 2, 角色ID = 1 });
            new db_RoleRight().Insert(new { 角色ID = 1, 权限ID = 2 });
            new db_OperatorRight().Insert(new { 操作员ID = 2, 权限ID = 201 });

            DataTable held = new db_Right().SelectOperatorRightByCond("2", null, false).Tables[0];
            // Rights from both sources come back together, in the order 2 then 201.
            Assert.Equal(new[] { 2, 201 }, held.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["权限ID"])));
            DataTable menu = new db_Right().SelectOperatorRightByCond("2", "菜单层次 = 2", true).Tables[0];
            Assert.Equal("资金帐", menu.Rows.Cast<DataRow>().Single()["菜单标题"]);

            Assert.True(new db_Right().DeleteByCond("权限ID = 201"));
            // The second delete finds nothing to remove and returns false.
            Assert.False(new db_Right().DeleteByCond("权限ID = 201"));
            Assert.Single(new db_Right().SelectAllMenu("2").Tables[0].Rows);
        }

        /// <summary>
        /// Reads the shipped XML into the typed NewSea data set, checks the row for the debug form,
        /// and shows that its typed properties and its column indexer refer to the same value.
        /// </summary>
        [Fact]
        public void NewSeaReadsTheRightsXml()
        {
            NewSea sea = new NewSea();
            sea.ReadXml(RightXml);
            NewSea.RightRow row = sea.Right.Cast<NewSea.RightRow>().Single(r => r.程序访问名称 == "Frame.Frm_调试信息");
            Assert.Equal("调试信息", row.菜单标题);
            Assert.Equal(1, row.是否MDI窗口);
            Assert.Equal(0, row.是否模式窗口);
            row.菜单标题 = "调试";
            Assert.Equal("调试", row["菜单标题"]);
        }
    }
}
