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
            this.txt_银行名称 = new TextBox { Name = "txt_银行名称" };
            this.txt_户名 = new TextBox { Name = "txt_户名" };
            this.txt_卡号 = new TextBox { Name = "txt_卡号" };
            this.txt_图片编号 = new TextBox { Name = "txt_图片编号" };
            this.txt_排序 = new TextNumBox { Name = "txt_排序", InputType = TextNumBox.enumInputType.整数 };
            this.txt_备注 = new TextBox { Name = "txt_备注" };
            BasicData.行(this.panel_Main, 0, "银行名称", this.txt_银行名称);
            BasicData.行(this.panel_Main, 1, "户名", this.txt_户名);
            BasicData.行(this.panel_Main, 2, "卡号", this.txt_卡号);
            BasicData.行(this.panel_Main, 3, "图片编号", this.txt_图片编号);
            BasicData.行(this.panel_Main, 4, "排序", this.txt_排序);
            BasicData.行(this.panel_Main, 5, "备注", this.txt_备注);
            this.btn_Ok.Click += this.btn_Ok_Click;
            this.Load += this.FrmD_增加银行_Load;
            this.Name = "FrmD_增加银行";
        }
    }
}
