using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace WorkForms
{
    public partial class FrmD_ClearDB
    {
        private CheckBox[] chks = new CheckBox[5];
        private Label lb_结果;

        private void InitializeComponent()
        {
            CommonX.Add(this.panel_Main, new Label(), "lb_说明", "清空全部流水账（票据和明细），并清空下面勾选的基础资料。操作员和权限不会被清空。", 12, 12, 460, 40);
            string[] names = { "银行", "分类", "往来", "商品", "摘要" };
            string[] tables = { "t_YinHang", "t_FenLei", "t_WangLai", "t_Goods", "t_ZhaiYao" };
            for (int i = 0; i < names.Length; i++)
            {
                this.chks[i] = CommonX.Add(this.panel_Main, new CheckBox { Tag = tables[i] }, "chk_" + names[i], i == 0 ? "账户" : names[i], 12 + i * 90, 60, 80, 24);
            }
            CommonX.Add(this.panel_Main, new Button(), "btn_清空", "清空", 12, 100, 100, 28).Click += this.btn_清空_Click;
            this.lb_结果 = CommonX.Add(this.panel_Main, new Label(), "lb_结果", "", 12, 140, 460, 60);
            this.ClientSize = new Size(500, 260);
            this.Name = "FrmD_ClearDB";
            this.Text = "清空数据库";
        }
    }
}
