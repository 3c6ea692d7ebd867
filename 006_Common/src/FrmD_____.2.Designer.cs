using Frame;
using System.Windows.Forms;

namespace Common
{
    partial class FrmD_新增商品
    {
        private TextBox txt_品名, txt_条码, txt_商品备注;
        private TextNumBox txt_售价;
        private MyComboBox cb_分类编号;

        private void InitializeComponent()
        {
            this.txt_品名 = new TextBox { Name = "txt_品名" };
            this.txt_条码 = new TextBox { Name = "txt_条码" };
            this.txt_售价 = new TextNumBox { Name = "txt_售价", InputType = TextNumBox.enumInputType.小数, DecimalPlaces = 2 };
            this.cb_分类编号 = new MyComboBox { Name = "cb_分类编号", ContentType = EnumContentType.分类 };
            this.txt_商品备注 = new TextBox { Name = "txt_商品备注" };
            BasicData.行(this.panel_Main, 0, "品名", this.txt_品名);
            BasicData.行(this.panel_Main, 1, "条码", this.txt_条码);
            BasicData.行(this.panel_Main, 2, "售价", this.txt_售价);
            BasicData.行(this.panel_Main, 3, "分类编号", this.cb_分类编号);
            BasicData.行(this.panel_Main, 4, "商品备注", this.txt_商品备注);
            this.btn_Ok.Click += this.btn_Ok_Click;
            this.Load += this.FrmD_新增商品_Load;
            this.Name = "FrmD_新增商品";
        }
    }
}
