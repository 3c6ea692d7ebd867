using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_Finance_流转
    {
        private MyComboBox cbx_从账户, cbx_到账户;
        private Label lb_从余额, lb_到余额;
        private Frame.TextNumBox txt_金额;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private TextBox txt_备注;

        private void AddRow(string text, Control box, int row)
        {
            this.panel_Main.Controls.Add(new Label { Text = text, Location = new Point(12, 15 + row * 32), Size = new Size(60, 20) });
            box.Location = new Point(76, 12 + row * 32);
            box.Size = new Size(180, 23);
            this.panel_Main.Controls.Add(box);
        }

        private void InitializeComponent()
        {
            this.cbx_从账户 = new MyComboBox { Name = "cbx_从账户", DropDownStyle = ComboBoxStyle.DropDownList, ContentType = EnumContentType.付款账户 };
            this.cbx_到账户 = new MyComboBox { Name = "cbx_到账户", DropDownStyle = ComboBoxStyle.DropDownList, ContentType = EnumContentType.付款账户 };
            this.lb_从余额 = new Label { Name = "lb_从余额", Location = new Point(264, 15), Size = new Size(140, 20) };
            this.lb_到余额 = new Label { Name = "lb_到余额", Location = new Point(264, 47), Size = new Size(140, 20) };
            this.txt_金额 = new Frame.TextNumBox { Name = "txt_金额" };
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput { Name = "dtp_日期" };
            this.txt_备注 = new TextBox { Name = "txt_备注" };
            AddRow("从账户", this.cbx_从账户, 0);
            AddRow("到账户", this.cbx_到账户, 1);
            AddRow("金额", this.txt_金额, 2);
            AddRow("日期", this.dtp_日期, 3);
            AddRow("备注", this.txt_备注, 4);
            this.panel_Main.Controls.AddRange(new Control[] { this.lb_从余额, this.lb_到余额 });
            this.cbx_从账户.SelectedIndexChanged += this.cbx_从账户_SelectedIndexChanged;
            this.cbx_到账户.SelectedIndexChanged += this.cbx_到账户_SelectedIndexChanged;
            this.btn_Ok.Click += this.btn_Ok_流转_Click;
            this.ClientSize = new Size(420, 260);
            this.Name = "FrmD_Finance_流转";
            this.Text = "资金流转";
            this.Load += this.FrmD_Finance_流转_Load;
            this.Shown += this.FrmD_Finance_流转_Shown;
        }
    }
}
