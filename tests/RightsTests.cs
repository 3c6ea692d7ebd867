using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;
using RightManage;
using Xunit;

namespace Tests
{
    public class RightsTests
    {
        static int run;

        public RightsTests()
        {
            TestDb.Use("rights" + ++run);
            string xml = Path.Combine(Path.GetTempPath(), "bookkeeping-tests", "rights.xml");
            string rows = "";
            for (int i = 1; i <= 3; i++)
            {
                rows += "<Right><权限ID>" + i + "</权限ID><权限类别>菜单</权限类别><菜单标题>菜单" + i + "</菜单标题><菜单层次>1</菜单层次><上级菜单ID>0</上级菜单ID><菜单顺序>" + i + "</菜单顺序></Right>";
            }
            File.WriteAllText(xml, "<NewSea>" + rows + "</NewSea>");
            global_Set.xml_RightFile = xml;
            new db_Role().Insert(new { 角色名称 = "会计", 备注 = "" });
        }

        static T F<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        static T Open<T>() where T : FrmBaseFrame, new()
        {
            T f = new T();
            f.InParameters = new ControlParameters { Caption = typeof(T).Name };
            f.Show();
            return f;
        }

        static DataTable Q(string sql, params object[] v)
        {
            return base_db.dbFunction.GetDataSet(sql, v).Tables[0];
        }

        static string AddOperator(FrmQ_Operator q, string name)
        {
            return TestUi.Answer(() => F<Button>(q, "btnInput").PerformClick(), f =>
            {
                if (f is FrmD_InputOperator)
                {
                    F<TextBox>(f, "txt_Name").Text = name;
                    F<TextBox>(f, "txt_Password").Text = "pw";
                    F<ComboBox>(f, "cb_Role").SelectedIndex = 0;
                    f.BeginInvoke((Action)(() =>
                    {
                        TestUi.Ok(f);
                        if (f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel;
                    }));
                }
                else TestUi.Ok(f);
            });
        }

        [Fact]
        public void Operators_AddEditDelete()
        {
            FrmQ_Operator q = Open<FrmQ_Operator>();
            AddOperator(q, "张三");
            DataTable dt = Q("SELECT o.操作员ID, 密码, 角色ID FROM t_Operator o JOIN t_OperatorRole r ON r.操作员ID = o.操作员ID WHERE 操作员名称 = @p0", "张三");
            Assert.Equal("pw", dt.Rows[0]["密码"]);
            TestUi.Answer(() => F<Button>(q, "btnEdit").PerformClick(), f =>
            {
                Assert.Equal("张三", F<TextBox>(f, "txt_Name").Text);
                Assert.Equal(0, F<ComboBox>(f, "cb_Role").SelectedIndex);
                F<TextBox>(f, "txt_Name").Text = "李四";
                TestUi.Ok(f);
            });
            Assert.Single(Q("SELECT * FROM t_Operator WHERE 操作员名称 = @p0", "李四").Rows);
            TestUi.Answer(() => F<Button>(q, "btnDel").PerformClick(), f => f.DialogResult = DialogResult.Yes);
            Assert.Empty(Q("SELECT * FROM t_Operator").Rows);
            Assert.Empty(Q("SELECT * FROM t_OperatorRole").Rows);
            q.Close();
        }

        [Fact]
        public void Operators_DuplicateNameRefused()
        {
            FrmQ_Operator q = Open<FrmQ_Operator>();
            AddOperator(q, "张三");
            string boxes = AddOperator(q, "张三");
            Assert.Contains("已经存在", boxes);
            Assert.Single(Q("SELECT * FROM t_Operator").Rows);
            q.Close();
        }
    }
}
