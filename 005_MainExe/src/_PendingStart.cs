// TEMPORARY: compile placeholder; the start helper writes MainForm and deletes this file.
namespace MainSpace
{
    public class MainForm : System.Windows.Forms.Form { public bool isIniOk, isDebug, isLoginOk; public MainForm(bool a, string b) { } public void FirstRun_欢迎界面() { } public void Login(string n) { } }
}
