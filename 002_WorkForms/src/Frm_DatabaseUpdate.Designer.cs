using System.Drawing;
using System.Windows.Forms;

namespace WorkForms
{
    public partial class Frm_DatabaseUpdate
    {
        private Button btn_升级;
        private TextBox txt_结果;

        private void InitializeComponent()
        {
            this.btn_升级 = new Button();
            this.txt_结果 = new TextBox();
            this.btn_升级.Location = new Point(12, 12);
            this.btn_升级.Name = "btn_升级";
            this.btn_升级.Size = new Size(120, 28);
            this.btn_升级.Text = "升级数据库";
            this.btn_升级.Click += new System.EventHandler(this.btn_升级_Click);
            this.txt_结果.Location = new Point(12, 52);
            this.txt_结果.Multiline = true;
            this.txt_结果.Name = "txt_结果";
            this.txt_结果.ReadOnly = true;
            this.txt_结果.Size = new Size(560, 300);
            this.txt_结果.Text = "按“升级数据库”把数据库升级到当前结构：补建缺少的表，原有数据保留。";
            this.panel_Main.Controls.Add(this.btn_升级);
            this.panel_Main.Controls.Add(this.txt_结果);
            this.ClientSize = new Size(600, 400);
            this.Name = "Frm_DatabaseUpdate";
            this.Text = "数据库升级";
        }
    }
}
