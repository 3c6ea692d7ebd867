using Frame;
using System.Windows.Forms;

namespace Common
{
    partial class FrmD_增加摘要
    {
        private TextBox txt_摘要;

        private void InitializeComponent()
        {
            this.txt_摘要 = BasicData.行(this.panel_Main, 0, "txt_摘要", new TextBox());
            this.btn_Ok.Click += this.btn_Ok_Click;
            this.Load += this.FrmD_增加摘要_Load;
            this.Name = "FrmD_增加摘要";
        }
    }
}
