using Frame;
using System.Windows.Forms;

namespace Common
{
    partial class FrmD_增加分类
    {
        private TextBox txt_分类名称;
        private ComboBox cb_收入或支出, cb_商品增减;

        private void InitializeComponent()
        {
            this.txt_分类名称 = BasicData.行(this.panel_Main, 0, "txt_分类名称", new TextBox());
            this.cb_收入或支出 = BasicData.行(this.panel_Main, 1, "cb_收入或支出", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            this.cb_商品增减 = BasicData.行(this.panel_Main, 2, "cb_商品增减", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            this.cb_收入或支出.Items.AddRange(new object[] { "收入", "支出" });
            this.cb_商品增减.Items.AddRange(new object[] { "", "增加", "减少" });
            this.btn_Ok.Click += this.btn_Ok_Click;
            this.Load += this.FrmD_增加分类_Load;
            this.Name = "FrmD_增加分类";
        }
    }
}
