/*
 * The main MDI window. The constructor loads appSettings into global_Set, calls program.Startup
 * and, on a new database, creates an administrator. Every failure there is shown to the user and
 * ends with isIniOk false. Login shows FrmD_Login and, on success, stores the operator in
 * global_Set and rebuilds the menu from that operator's rights. Each nested menu item loads a form
 * type by reflection from the DLL named in its row, hands it a ControlParameters, and shows it as
 * a modal, MDI or plain window.
 */
using Frame;
using Frame.Database;
using Parameters;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace MainSpace
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// True only when Startup left a connection in base_db.dbFunction and no exception escaped
		/// the startup steps.
		/// </summary>
		public bool isIniOk;
		public bool isDebug;
		public bool isLoginOk;

		public MainForm(bool isLog, string version)
		{
			this.InitializeComponent();
			global_Set.sSoftVersion = version;
			try
			{
				this.ReadSettings();
				program.Startup();
				this.isIniOk = base_db.dbFunction.Connection != null;
				if (this.isIniOk && program.isNewDatabase)
				{
					this.FirstRun_建立管理员();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("启动失败：" + ex.Message, "错误");
				this.isIniOk = false;
			}
			if (!this.isIniOk)
			{
				MessageBox.Show("无法打开数据库 " + global_Set.DB_默认数据库 + "\n" + base_db.dbFunction.sErrMsg, "错误");
			}
		}

		/// <summary>appSettings keys are global_Set fields; paths are relative to the exe's folder.</summary>
		private void ReadSettings()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			global_Set.AppStartPath = dir;
			foreach (string key in ConfigurationManager.AppSettings.AllKeys)
			{
				string value = ConfigurationManager.AppSettings[key];
				// Each key must be a public static field of global_Set. An unknown key makes
				// GetField return null and SetValue throw, and the constructor's catch turns that
				// into a failed start. Every value except DB_备份前缀 is resolved against dir: dir
				// "/app/" with "data/a.db" gives "/app/data/a.db". A rooted value stays as it is,
				// because Path.Combine drops dir.
				typeof(global_Set).GetField(key).SetValue(null, key == "DB_备份前缀" ? value : Path.GetFullPath(Path.Combine(dir, value)));
			}
		}

		private void FirstRun_建立管理员()
		{
			// ID 1 with an empty password is the account the welcome message tells the user to log
			// in with; the loop then grants it every right in the XML.
			new db_Operator().Insert(new { 操作员ID = 1, 操作员名称 = "系统管理员", 密码 = "" });
			db_OperatorRight rights = new db_OperatorRight();
			foreach (DataRow row in new db_Right().AllMenuInXML().Tables[0].Rows)
			{
				rights.Insert(new { 操作员ID = 1, 权限ID = row["权限ID"] });
			}
		}

		public void FirstRun_欢迎界面()
		{
			if (program.isNewDatabase)
			{
				MessageBox.Show("欢迎使用！这是第一次运行，已建立新的数据库：\n" + global_Set.DB_默认数据库
					+ "\n\n请以操作员“系统管理员”登录，密码为空。登录后可在“系统”菜单中设置操作员、角色和密码。", "欢迎");
			}
		}

		public void Login(string name)
		{
			using (FrmD_Login login = new FrmD_Login(name))
			{
				this.isLoginOk = login.ShowDialog() == DialogResult.OK;
				if (this.isLoginOk)
				{
					global_Set.sNowOperatorID = login.Operator["操作员ID"].ToString();
					global_Set.sNowOperatorName = login.Operator["操作员名称"].ToString();
					this.Text = "记账 " + global_Set.sSoftVersion + " - " + global_Set.sNowOperatorName;
					this.BuildMenu();
				}
			}
		}

		private void BuildMenu()
		{
			this.menuStrip1.Items.Clear();
			Dictionary<int, ToolStripMenuItem> items = new Dictionary<int, ToolStripMenuItem>();
			foreach (DataRow row in new db_Right().SelectAllMenu(global_Set.sNowOperatorID).Tables[0].Rows)
			{
				ToolStripMenuItem item = new ToolStripMenuItem(row["菜单标题"].ToString()) { Tag = row };
				// A row is found as a parent only if it came earlier, so a child listed before its
				// parent is silently dropped. A duplicate 权限ID replaces the earlier entry.
				items[(int)row["权限ID"]] = item;
				if ((int)row["菜单层次"] == 1)
				{
					this.menuStrip1.Items.Add(item);
				}
				else if (items.TryGetValue((int)row["上级菜单ID"], out ToolStripMenuItem parent))
				{
					parent.DropDownItems.Add(item);
					// Only nested items get a Click handler, so level-1 items never open a form.
					item.Click += new EventHandler(this.menuItem_Click);
				}
			}
		}

		private void menuItem_Click(object sender, EventArgs e)
		{
			DataRow row = (DataRow)((ToolStripMenuItem)sender).Tag;
			string caption = row["菜单标题"].ToString();
			try
			{
				Assembly assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, row["DLL名称"].ToString()));
				Type type = assembly.GetType(row["程序访问名称"].ToString(), true);
				// A parameterless constructor is preferred; otherwise the caption is passed as the
				// single argument, so a form with only a string constructor receives the caption.
				Form form = (Form)(type.GetConstructor(Type.EmptyTypes) == null ? Activator.CreateInstance(type, caption) : Activator.CreateInstance(type));
				ControlParameters parameters = new ControlParameters
				{
					Caption = caption,
					FunctionName = row["业务权限名称"].ToString(),
					isModalWindow = row["是否模式窗口"].Equals(1),
					isMdiWindow = row["是否MDI窗口"].Equals(1)
				};
				// Forms without a public InParameters field simply get no parameters.
				type.GetField("InParameters")?.SetValue(form, parameters);
				form.Text = caption;
				if (parameters.isModalWindow)
				{
					form.ShowDialog(this);
				}
				else
				{
					if (parameters.isMdiWindow)
					{
						form.MdiParent = this;
					}
					form.Show();
				}
			}
			catch (Exception ex)
			{
				// Activator wraps a constructor's exception in TargetInvocationException, so the
				// inner message is shown when there is one.
				MessageBox.Show("无法打开“" + caption + "”：" + (ex.InnerException ?? ex).Message, "错误");
			}
		}
	}
}
