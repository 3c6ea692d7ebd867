/*
 * UI tests for the operator, role and rights forms. Each test uses its own database and a rights
 * file written for it with three top-level menu rights, 1 to 3, titled 菜单1 to 菜单3. Each database
 * starts with one role, 会计. The forms' controls are reached through their fields by reflection.
 * Results are checked with parameterised SQL that binds values to @p0, @p1 and so on.
 */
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
            // ++run gives each test its own database; rights.xml is written beside it and replaces
            // the rights file globally.
            string xml = Path.Combine(Path.GetDirectoryName(TestDb.Use("rights" + ++run)), "rights.xml");
            string rows = "";
            for (int i = 1; i <= 3; i++)
            {
                // With i = 2 this gives 权限ID 2, title 菜单2 and order 2, all at level 1 under parent
                // 0.
                rows += "<Right><权限ID>" + i + "</权限ID><权限类别>菜单</权限类别><菜单标题>菜单" + i + "</菜单标题><菜单层次>1</菜单层次><上级菜单ID>0</上级菜单ID><菜单顺序>" + i + "</菜单顺序></Right>";
            }
            File.WriteAllText(xml, "<NewSea>" + rows + "</NewSea>");
            global_Set.xml_RightFile = xml;
            new db_Role().Insert(new { 角色名称 = "会计", 备注 = "" });
        }

        /// <summary>
        /// GetField does not return private fields declared on base classes, so the loop walks up
        /// BaseType until one declares the field.
        /// </summary>
        static T F<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// InParameters with a Caption is set before Show, ahead of the form's own load code.
        /// </summary>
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

        /// <summary>
        /// Returns the text of the message boxes shown while adding.
        /// </summary>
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
                        // A refused entry leaves DialogResult at None; Cancel closes the dialog
                        // anyway so Answer can return.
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
            // The join confirms that the operator was saved with a role link and the typed
            // password.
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
            // Deleting the operator also removes its role links.
            Assert.Empty(Q("SELECT * FROM t_OperatorRole").Rows);
            q.Close();
        }

        [Fact]
        public void Operators_DuplicateNameRefused()
        {
            new db_Operator().Insert(new { 操作员名称 = "张三", 密码 = "" });
            FrmQ_Operator q = Open<FrmQ_Operator>();
            string boxes = AddOperator(q, "张三");
            Assert.Contains("已经存在", boxes);
            Assert.Single(Q("SELECT * FROM t_Operator").Rows);
            q.Close();
        }

        /// <summary>
        /// In a fresh database the operator gets ID 1 and is linked to 会计, role 1; the returned 1
        /// relies on that.
        /// </summary>
        static int AddZhang()
        {
            new db_Operator().Insert(new { 操作员名称 = "张三", 密码 = "" });
            new db_OperatorRole().Insert(new { 操作员ID = 1, 角色ID = 1 });
            return 1;
        }

        /// <summary>
        /// Invokes the protected OnDragDrop with the item wrapped in a DataObject, which stands for
        /// a drop without any mouse input.
        /// </summary>
        static void Drop(ListView target, ListViewItem item)
        {
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target,
                new object[] { new DragEventArgs(new DataObject(item), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move) });
        }

        [Fact]
        public void Roles_AddEditDelete()
        {
            Frm_Role f = Open<Frm_Role>();
            F<Button>(f, "btn_AddNew").PerformClick();
            F<TextBox>(f, "txt_角色名称").Text = "出纳";
            F<Button>(f, "btn_Save").PerformClick();
            F<Button>(f, "btn_Edit").PerformClick();
            F<TextBox>(f, "txt_备注").Text = "管钱";
            F<Button>(f, "btn_Save").PerformClick();
            Assert.Single(Q("SELECT * FROM t_Role WHERE 角色名称 = @p0 AND 备注 = @p1", "出纳", "管钱").Rows);
            TestUi.Answer(() => F<Button>(f, "btn_Delete").PerformClick(), x => x.DialogResult = DialogResult.Yes);
            // After the delete only 会计 is left, so name and count join to "会计1".
            Assert.Equal("会计1", Q("SELECT 角色名称 FROM t_Role").Rows[0][0] + "" + Q("SELECT * FROM t_Role").Rows.Count);
            f.Close();
        }

        [Fact]
        public void RoleRight_GrantedThenTakenAway()
        {
            string op = AddZhang().ToString();
            Frm_Right f = Open<Frm_Right>();
            ListView grp = F<ListView>(f, "grp"), lack = F<ListView>(f, "nxpRight");
            Assert.Equal(3, lack.Items.Count);
            // Dropping the second of the three missing rights grants right 2 to role 1; operator 1
            // then sees 菜单2 through that role.
            Drop(grp, lack.Items[1]);
            Assert.Equal(2L, Q("SELECT 权限ID FROM t_RoleRight WHERE 角色ID = 1").Rows[0][0]);
            Assert.Equal("菜单2", new db_Right().SelectAllMenu(op).Tables[0].Rows[0]["菜单标题"]);
            // Dropping it back removes the grant, and all three rights are listed as missing
            // again.
            Drop(lack, grp.Items[0]);
            Assert.Empty(Q("SELECT * FROM t_RoleRight").Rows);
            Assert.Empty(new db_Right().SelectAllMenu(op).Tables[0].Rows);
            Assert.Equal(3, lack.Items.Count);
            f.Close();
        }

        [Fact]
        public void OperatorRight_AddRemoveReturn()
        {
            AddZhang();
            Frm_OperatorRight f = Open<Frm_OperatorRight>();
            F<ComboBox>(f, "cb_Operator").SelectedIndex = 0;
            TestUi.Answer(() => F<ToolStripButton>(f, "btn_Add").PerformClick(), d =>
            {
                ListView lv = F<ListView>(d, "lv_Right");
                // Granting rights 1 and 3 directly leaves only 菜单2 to offer next time, hence
                // "菜单21".
                lv.Items[0].Checked = lv.Items[2].Checked = true;
                TestUi.Ok(d);
            });
            Assert.Equal(2, Q("SELECT * FROM t_OperatorRight WHERE 操作员ID = 1").Rows.Count);
            TestUi.Answer(() => F<ToolStripButton>(f, "btn_Add").PerformClick(), d =>
            {
                Assert.Equal("菜单21", F<ListView>(d, "lv_Right").Items[0].Text + F<ListView>(d, "lv_Right").Items.Count);
                d.DialogResult = DialogResult.Cancel;
            });
            ListView held = F<ListView>(f, "lv_Right");
            held.Items[0].Selected = true;
            F<ToolStripButton>(f, "btn_Remove").PerformClick();
            // Removing the first held right leaves right 3.
            Assert.Equal(3L, Q("SELECT 权限ID FROM t_OperatorRight").Rows[0][0]);
            Assert.Single(held.Items);
            F<ToolStripButton>(f, "btn_AgencyReturn").PerformClick();
            Assert.True(f.IsDisposed);
            f = Open<Frm_OperatorRight>();
            F<ToolStripButton>(f, "btn_RightReturn").PerformClick();
            Assert.True(f.IsDisposed);
        }
    }
}
