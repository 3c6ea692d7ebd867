namespace WorkForms
{
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Common;
    using Frame;
    using Frame.MyControls;

    public partial class Frm_资金帐
    {
        private Label lb_年份;
        private ComboBox cb_月份;
        private DataGridView dgv_Main;
        private MyDateBox txt_日期;
        private MyComboBox cb_银行;
        private MyComboBox cb_分类;
        private MyComboBox cb_往来;
        private MyComboBox cb_摘要;
        private TextNumBox txt_数值;
        private TextNumBox txt_单价;
        private TextBox txt_文本;
        private Panel panel_商品列表;
        private ListBox lst_商品;
        private Control[] 录入控件;

        private void InitializeComponent()
        {
            Panel panel_条件 = new Panel { Dock = DockStyle.Top, Height = 34 };
            CommonX.Add(panel_条件, new Button(), "btn_上年", "<", 4, 5, 26, 24).Click += this.btn_上年_Click;
            this.lb_年份 = CommonX.Add(panel_条件, new Label { TextAlign = ContentAlignment.MiddleCenter }, "lb_年份", "", 34, 5, 44, 24);
            CommonX.Add(panel_条件, new Button(), "btn_下年", ">", 82, 5, 26, 24).Click += this.btn_下年_Click;
            this.cb_月份 = CommonX.Add(panel_条件, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "cb_月份", "", 112, 5, 70, 24);
            string[] names = { "新增", "增加商品", "删除", "复制", "粘贴", "保存", "刷新" };
            System.EventHandler[] clicks = { this.btn_新增_Click, this.btn_增加商品_Click, this.btn_删除_Click, this.btn_复制_Click, this.btn_粘贴_Click, this.btn_保存_Click, this.btn_刷新_Click };
            for (int i = 0; i < names.Length; i++)
            {
                CommonX.Add(panel_条件, new Button(), "btn_" + names[i], names[i], 186 + i * 78, 5, 74, 24).Click += clicks[i];
            }
            for (int m = 1; m <= 12; m++)
            {
                this.cb_月份.Items.Add(m + "月");
            }
            this.cb_月份.SelectedIndex = this._月份 - 1;
            this.cb_月份.SelectedIndexChanged += this.cb_月份_SelectedIndexChanged;
            this.dgv_Main = new DataGridView { Dock = DockStyle.Fill, Name = "dgv_Main", ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersWidth = 24 };
            this.dgv_Main.RowTemplate.Height = 24;
            foreach (string col in 票列.Concat(帐列))
            {
                DataGridViewColumn c = this.dgv_Main.Columns[this.dgv_Main.Columns.Add(col, col)];
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                c.Width = c.Index < 5 || col == "商品" ? 90 : 64;
            }
            this.dgv_Main.CellDoubleClick += this.dgv_Main_CellDoubleClick;
            this.dgv_Main.Scroll += this.dgv_Main_Scroll;
            this.txt_日期 = new MyDateBox { Name = "txt_日期" };
            this.cb_银行 = new MyComboBox { Name = "cb_银行", ContentType = EnumContentType.付款账户 };
            this.cb_分类 = new MyComboBox { Name = "cb_分类", ContentType = EnumContentType.分类 };
            this.cb_往来 = new MyComboBox { Name = "cb_往来" };
            this.cb_摘要 = new MyComboBox { Name = "cb_摘要", ContentType = EnumContentType.SmallDoc };
            this.txt_数值 = new TextNumBox { Name = "txt_数值", InputType = TextNumBox.enumInputType.小数, DecimalPlaces = 2 };
            this.txt_单价 = new TextNumBox { Name = "txt_单价", InputType = TextNumBox.enumInputType.小数, DecimalPlaces = 2 };
            this.txt_文本 = new TextBox { Name = "txt_文本" };
            this.lst_商品 = new ListBox { Dock = DockStyle.Fill, Name = "lst_商品" };
            this.panel_商品列表 = new Panel { Name = "panel_商品列表", Size = new Size(180, 160) };
            this.panel_商品列表.Controls.Add(this.lst_商品);
            this.lst_商品.Click += this.lst_商品_Click;
            this.txt_单价.Enter += this.txt_单价_Enter;
            foreach (MyComboBox c in new[] { this.cb_银行, this.cb_分类, this.cb_往来, this.cb_摘要 })
            {
                c.allowEnter = c.allowDown = c.allowUp = false;
            }
            this.txt_数值.allowEnter = this.txt_数值.allowDown = this.txt_数值.allowUp = false;
            this.txt_单价.allowEnter = this.txt_单价.allowDown = this.txt_单价.allowUp = false;
            this.txt_日期.allowEnter = this.txt_日期.allowDown = this.txt_日期.allowUp = false;
            this.录入控件 = new Control[] { this.txt_日期, this.cb_银行, this.cb_分类, this.cb_往来, this.cb_摘要, this.txt_数值, this.txt_单价, this.txt_文本, this.panel_商品列表 };
            foreach (Control c in this.录入控件)
            {
                Control k = c == this.panel_商品列表 ? this.lst_商品 : c;
                k.Leave += this.录入_Leave;
                k.KeyDown += this.录入_KeyDown;
                k.PreviewKeyDown += this.录入_PreviewKeyDown;
                c.Visible = false;
                this.dgv_Main.Controls.Add(c);
            }
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(panel_条件);
            this.ClientSize = new Size(960, 540);
            this.Name = "Frm_资金帐";
            this.Text = "资金帐";
            this.Activated += this.Frm_资金帐_Activated;
            this.lb_年份.TextChanged += this.lb_年份_TextChanged;
            this.lb_年份.Text = System.DateTime.Now.Year.ToString();
        }
    }
}
