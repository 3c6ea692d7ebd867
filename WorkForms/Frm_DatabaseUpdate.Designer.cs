using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace WorkForms
{
    public partial class Frm_DatabaseUpdate
    {
        private TextBox txt_结果;

        private void InitializeComponent()
        {
            CommonX.Add(this.panel_Main, new Button(), "btn_升级", "升级数据库", 12, 12, 120, 28).Click += this.btn_升级_Click;
            this.txt_结果 = CommonX.Add(this.panel_Main, new TextBox { Multiline = true, ReadOnly = true }, "txt_结果", "按“升级数据库”把数据库升级到当前结构：补建缺少的表，原有数据保留。", 12, 52, 560, 300);
            this.ClientSize = new Size(600, 400);
            this.Name = "Frm_DatabaseUpdate";
            this.Text = "数据库升级";
        }
    }
}
