using Frame;
using System.Windows.Forms;

namespace Common
{
    partial class FrmD_增加银行
    {
        private TextBox txt_银行名称, txt_户名, txt_卡号, txt_图片编号, txt_备注;
        private TextNumBox txt_排序;

        private void InitializeComponent()
        {
            this.txt_银行名称 = BasicData.行(this.panel_Main, 0, "txt_银行名称", new TextBox());
            this.txt_户名 = BasicData.行(this.panel_Main, 1, "txt_户名", new TextBox());
            this.txt_卡号 = BasicData.行(this.panel_Main, 2, "txt_卡号", new TextBox());
            this.txt_图片编号 = BasicData.行(this.panel_Main, 3, "txt_图片编号", new TextBox());
            this.txt_排序 = BasicData.行(this.panel_Main, 4, "txt_排序", new TextNumBox { InputType = TextNumBox.enumInputType.整数 });
            this.txt_备注 = BasicData.行(this.panel_Main, 5, "txt_备注", new TextBox());
            this.btn_Ok.Click += this.btn_Ok_Click;
            this.Load += this.FrmD_增加银行_Load;
            this.Name = "FrmD_增加银行";
        }
    }
}
