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
            this.txt_品名 = BasicData.行(this.panel_Main, 0, "txt_品名", new TextBox());
            this.txt_条码 = BasicData.行(this.panel_Main, 1, "txt_条码", new TextBox());
            this.txt_售价 = BasicData.行(this.panel_Main, 2, "txt_售价", new TextNumBox { InputType = TextNumBox.enumInputType.小数, DecimalPlaces = 2 });
            this.cb_分类编号 = BasicData.行(this.panel_Main, 3, "cb_分类编号", new MyComboBox { ContentType = EnumContentType.分类 });
            this.txt_商品备注 = BasicData.行(this.panel_Main, 4, "txt_商品备注", new TextBox());
            this.btn_Ok.Click += this.btn_Ok_Click;
            this.Load += this.FrmD_新增商品_Load;
            this.Name = "FrmD_新增商品";
        }
    }
}
