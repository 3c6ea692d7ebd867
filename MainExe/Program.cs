/*
 * Starts the application: a first argument of "/log" turns on numbered message boxes at each
 * startup step, a progress text goes out through FaceControl.dll, and MainForm is built. The
 * form's message loop runs only if both its initialization and its login succeed.
 */
using MainSpace;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MainExe
{
	internal static class Program
	{
		[DllImport("FaceControl.dll", CharSet = CharSet.Unicode, ExactSpelling = true, SetLastError = true)]
		private static extern int Face_Close();

		[DllImport("FaceControl.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern bool Face_WriteInfo(string info);

		[STAThread]
		private static void Main(string[] args)
		{
			bool isLog = false;
			// Matches the first argument only, case-insensitively, and ignores any others.
			if (args.Length > 0 && args[0].ToLower() == "/log")
			{
				isLog = true;
			}
			if (isLog)
			{
				MessageBox.Show("1 start...");
			}
			Program.Face_WriteInfo("1/6 正在初始化主界面,请稍侯...");
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			if (isLog)
			{
				MessageBox.Show("2 before new form");
			}
			MainForm mainForm = new MainForm(isLog, "1.02");
			if (isLog)
			{
				MessageBox.Show("3 after new form");
			}
			// Runs after the MainForm constructor returns but before the isIniOk check, so it is
			// called even when initialization failed.
			Program.Face_Close();
			if (!mainForm.isIniOk)
			{
				return;
			}
			else
			{
				mainForm.isDebug = false;
				mainForm.FirstRun_欢迎界面();
				if (isLog)
				{
					MessageBox.Show("4 before login");
				}
				mainForm.Login("");
				// On a failed login, Main returns without ever starting the message loop.
				if (mainForm.isLoginOk)
				{
					Application.Run(mainForm);
				}
			}
		}
	}
}
