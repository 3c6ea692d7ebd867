namespace WorkForms
{
    using System.Drawing;
    using System.Windows.Forms;
    using Common;
    using Frame;
    using Frame.MyControls;

    public partial class Frm_资金帐
    {
        private Panel panel_条件;
        private Button btn_上年;
        private Label lb_年份;
        private Button btn_下年;
        private ComboBox cb_月份;
        private Button btn_新增;
        private Button btn_增加商品;
        private Button btn_删除;
        private Button btn_复制;
        private Button btn_粘贴;
        private Button btn_保存;
        private Button btn_刷新;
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

        private Button 按钮(string name, string text, System.EventHandler click)
        {
            Button b = new Button();
            b.Name = name;
            b.Text = text;
            b.Click += click;
            return b;
        }

        private void InitializeComponent()
        {
            this.panel_条件 = new Panel();
            this.btn_上年 = this.按钮("btn_上年", "<", this.btn_上年_Click);
            this.lb_年份 = new Label();
            this.btn_下年 = this.按钮("btn_下年", ">", this.btn_下年_Click);
            this.cb_月份 = new ComboBox();
            this.btn_新增 = this.按钮("btn_新增", "新增", this.btn_新增_Click);
            this.btn_增加商品 = this.按钮("btn_增加商品", "增加商品", this.btn_增加商品_Click);
            this.btn_删除 = this.按钮("btn_删除", "删除", this.btn_删除_Click);
            this.btn_复制 = this.按钮("btn_复制", "复制", this.btn_复制_Click);
            this.btn_粘贴 = this.按钮("btn_粘贴", "粘贴", this.btn_粘贴_Click);
            this.btn_保存 = this.按钮("btn_保存", "保存", this.btn_保存_Click);
            this.btn_刷新 = this.按钮("btn_刷新", "刷新", this.btn_刷新_Click);
            this.dgv_Main = new DataGridView();
            this.txt_日期 = new MyDateBox();
            this.cb_银行 = new MyComboBox();
            this.cb_分类 = new MyComboBox();
            this.cb_往来 = new MyComboBox();
            this.cb_摘要 = new MyComboBox();
            this.txt_数值 = new TextNumBox();
            this.txt_单价 = new TextNumBox();
            this.txt_文本 = new TextBox();
            this.panel_商品列表 = new Panel();
            this.lst_商品 = new ListBox();
            this.panel_条件.Dock = DockStyle.Top;
            this.panel_条件.Name = "panel_条件";
            this.panel_条件.Size = new Size(1000, 34);
            int x = 4;
            foreach (Control c in new Control[] { this.btn_上年, this.lb_年份, this.btn_下年, this.cb_月份, this.btn_新增, this.btn_增加商品, this.btn_删除, this.btn_复制, this.btn_粘贴, this.btn_保存, this.btn_刷新 })
            {
                c.Location = new Point(x, 5);
                c.Size = new Size(c is ComboBox ? 70 : c == this.btn_上年 || c == this.btn_下年 ? 26 : c == this.lb_年份 ? 44 : 74, 24);
                x += c.Width + 4;
                this.panel_条件.Controls.Add(c);
            }
            this.lb_年份.Name = "lb_年份";
            this.lb_年份.TextAlign = ContentAlignment.MiddleCenter;
            this.lb_年份.TextChanged += new System.EventHandler(this.lb_年份_TextChanged);
            this.cb_月份.Name = "cb_月份";
            this.cb_月份.DropDownStyle = ComboBoxStyle.DropDownList;
            for (int m = 1; m <= 12; m++)
            {
                this.cb_月份.Items.Add(m + "月");
            }
            this.cb_月份.SelectedIndex = this._月份 - 1;
            this.cb_月份.SelectedIndexChanged += new System.EventHandler(this.cb_月份_SelectedIndexChanged);
            this.dgv_Main.Dock = DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.RowHeadersWidth = 24;
            this.dgv_Main.RowTemplate.Height = 24;
            foreach (string col in 票列)
            {
                this.dgv_Main.Columns.Add(col, col);
            }
            foreach (string col in 帐列)
            {
                this.dgv_Main.Columns.Add(col, col);
            }
            foreach (DataGridViewColumn col in this.dgv_Main.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.Width = col.Index < 5 || col.Name == "商品" ? 90 : 64;
            }
            this.dgv_Main.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            this.dgv_Main.Scroll += new ScrollEventHandler(this.dgv_Main_Scroll);
            this.txt_日期.Name = "txt_日期";
            this.cb_银行.Name = "cb_银行";
            this.cb_银行.ContentType = EnumContentType.付款账户;
            this.cb_分类.Name = "cb_分类";
            this.cb_分类.ContentType = EnumContentType.分类;
            this.cb_往来.Name = "cb_往来";
            this.cb_摘要.Name = "cb_摘要";
            this.cb_摘要.ContentType = EnumContentType.SmallDoc;
            this.txt_数值.Name = "txt_数值";
            this.txt_数值.InputType = TextNumBox.enumInputType.小数;
            this.txt_数值.DecimalPlaces = 2;
            this.txt_单价.Name = "txt_单价";
            this.txt_单价.InputType = TextNumBox.enumInputType.小数;
            this.txt_单价.DecimalPlaces = 2;
            this.txt_单价.Enter += new System.EventHandler(this.txt_单价_Enter);
            this.txt_文本.Name = "txt_文本";
            this.panel_商品列表.Name = "panel_商品列表";
            this.panel_商品列表.Size = new Size(180, 160);
            this.panel_商品列表.Controls.Add(this.lst_商品);
            this.lst_商品.Dock = DockStyle.Fill;
            this.lst_商品.Name = "lst_商品";
            this.lst_商品.Click += new System.EventHandler(this.lst_商品_Click);
            this.txt_日期.allowEnter = this.txt_日期.allowDown = this.txt_日期.allowUp = false;
            this.cb_银行.allowEnter = this.cb_银行.allowDown = this.cb_银行.allowUp = false;
            this.cb_分类.allowEnter = this.cb_分类.allowDown = this.cb_分类.allowUp = false;
            this.cb_往来.allowEnter = this.cb_往来.allowDown = this.cb_往来.allowUp = false;
            this.cb_摘要.allowEnter = this.cb_摘要.allowDown = this.cb_摘要.allowUp = false;
            this.txt_数值.allowEnter = this.txt_数值.allowDown = this.txt_数值.allowUp = false;
            this.txt_单价.allowEnter = this.txt_单价.allowDown = this.txt_单价.allowUp = false;
            foreach (Control c in new Control[] { this.txt_日期, this.cb_银行, this.cb_分类, this.cb_往来, this.cb_摘要, this.txt_数值, this.txt_单价, this.txt_文本, this.lst_商品 })
            {
                c.Leave += new System.EventHandler(this.录入_Leave);
                c.KeyDown += new KeyEventHandler(this.录入_KeyDown);
                c.PreviewKeyDown += new PreviewKeyDownEventHandler(this.录入_PreviewKeyDown);
            }
            foreach (Control c in new Control[] { this.txt_日期, this.cb_银行, this.cb_分类, this.cb_往来, this.cb_摘要, this.txt_数值, this.txt_单价, this.txt_文本, this.panel_商品列表 })
            {
                c.Visible = false;
                this.dgv_Main.Controls.Add(c);
            }
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.panel_条件);
            this.ClientSize = new Size(960, 540);
            this.Name = "Frm_资金帐";
            this.Text = "资金帐";
            this.Activated += new System.EventHandler(this.Frm_资金帐_Activated);
            this.lb_年份.Text = System.DateTime.Now.Year.ToString();
        }
    }
}
