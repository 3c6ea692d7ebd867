using System.Drawing;
using System.Windows.Forms;

namespace WorkForms
{
    public partial class FrmD_ClearDB
    {
        private Label lb_说明;
        private CheckBox chk_银行;
        private CheckBox chk_分类;
        private CheckBox chk_往来;
        private CheckBox chk_商品;
        private CheckBox chk_摘要;
        private Button btn_清空;
        private Label lb_结果;

        private void InitializeComponent()
        {
            this.lb_说明 = new Label();
            this.chk_银行 = new CheckBox();
            this.chk_分类 = new CheckBox();
            this.chk_往来 = new CheckBox();
            this.chk_商品 = new CheckBox();
            this.chk_摘要 = new CheckBox();
            this.btn_清空 = new Button();
            this.lb_结果 = new Label();
            this.lb_说明.Location = new Point(12, 12);
            this.lb_说明.Size = new Size(460, 40);
            this.lb_说明.Text = "清空全部流水账（票据和明细），并清空下面勾选的基础资料。操作员和权限不会被清空。";
            CheckBox[] chks = { this.chk_银行, this.chk_分类, this.chk_往来, this.chk_商品, this.chk_摘要 };
            string[] names = { "银行", "分类", "往来", "商品", "摘要" };
            string[] texts = { "账户", "分类", "往来", "商品", "摘要" };
            string[] tables = { "t_YinHang", "t_FenLei", "t_WangLai", "t_Goods", "t_ZhaiYao" };
            for (int i = 0; i < chks.Length; i++)
            {
                chks[i].Name = "chk_" + names[i];
                chks[i].Text = texts[i];
                chks[i].Tag = tables[i];
                chks[i].Location = new Point(12 + i * 90, 60);
                chks[i].Size = new Size(80, 24);
                this.panel_Main.Controls.Add(chks[i]);
            }
            this.btn_清空.Location = new Point(12, 100);
            this.btn_清空.Name = "btn_清空";
            this.btn_清空.Size = new Size(100, 28);
            this.btn_清空.Text = "清空";
            this.btn_清空.Click += new System.EventHandler(this.btn_清空_Click);
            this.lb_结果.Location = new Point(12, 140);
            this.lb_结果.Name = "lb_结果";
            this.lb_结果.Size = new Size(460, 60);
            this.panel_Main.Controls.Add(this.lb_说明);
            this.panel_Main.Controls.Add(this.btn_清空);
            this.panel_Main.Controls.Add(this.lb_结果);
            this.ClientSize = new Size(500, 260);
            this.Name = "FrmD_ClearDB";
            this.Text = "清空数据库";
        }
    }
}
