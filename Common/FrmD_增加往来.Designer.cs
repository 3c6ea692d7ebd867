using Frame;
using System.Windows.Forms;

namespace Common
{
    partial class FrmD_增加往来
    {
        private TextBox txt_名称, txt_联系方式, txt_备注;

        private void InitializeComponent()
        {
            this.txt_名称 = BasicData.行(this.panel_Main, 0, "txt_名称", new TextBox());
            this.txt_联系方式 = BasicData.行(this.panel_Main, 1, "txt_联系方式", new TextBox());
            this.txt_备注 = BasicData.行(this.panel_Main, 2, "txt_备注", new TextBox());
            this.btn_Ok.Click += this.btn_Ok_Click;
            this.Load += this.FrmD_增加往来_Load;
            this.Name = "FrmD_增加往来";
        }
    }
}
