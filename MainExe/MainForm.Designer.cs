using System.Drawing;
using System.Windows.Forms;

namespace MainSpace
{
	public partial class MainForm
	{
		private MenuStrip menuStrip1;

		private void InitializeComponent()
		{
			this.menuStrip1 = new MenuStrip();
			this.ClientSize = new Size(1000, 680);
			this.Controls.Add(this.menuStrip1);
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "记账";
		}
	}
}
