using System;
using System.Drawing;
using System.Windows.Forms;

namespace WorkForms
{
    public partial class Frm_欠款管理
    {
        private FrmQ_欠款查询 frm_还我钱;
        private FrmQ_欠款查询 frm_我还钱;

        /// <summary>
        /// Both directions as two debt lists side by side; the button of a list, or a double-click on its
        /// row, opens FrmD_付款 for the row chosen in that list.
        /// </summary>
        private void InitializeComponent()
        {
            frm_还我钱 = new FrmQ_欠款查询();
            frm_我还钱 = new FrmQ_欠款查询();
            frm_我还钱._str_我还or还我 = "我还钱\t";
            frm_还我钱.Text = "别人欠我";
            frm_我还钱.Text = "我欠别人";
            int x = 280;
            foreach (FrmQ_欠款查询 frm in new[] { frm_我还钱, frm_还我钱 })
            {
                frm.TopLevel = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.Dock = DockStyle.Left;
                frm.Width = 390;
                frm.Controls.Find("panel_Close", true)[0].Visible = false; // the screen's own 关闭 closes both
                frm.dgv_Main.CellDoubleClick += (s, e) => 付款(frm);
                panel_Main.Controls.Add(frm);
                frm.Show();
                string text = frm._str_我还or还我.Trim();
                Button btn = Frame.CommonX.Add(panel_Top, new Button(), "btn_" + text, text, x -= 80, 4, 75, 24);
                btn.Click += (s, e) => 付款(frm);
                btn.BringToFront();
            }
            ClientSize = new Size(800, 500);
            Name = "Frm_欠款管理";
            Text = "欠款管理";
        }

        private void 付款(FrmQ_欠款查询 frm)
        {
            if (frm.dgv_Main.CurrentRow == null)
            {
                MessageBox.Show("请先选择一行欠款");
                return;
            }
            FrmD_付款 dlg = new FrmD_付款 { _str_往来 = frm.dgv_Main.CurrentRow.Cells["往来"].Value.ToString(), _str_我还or还我 = frm._str_我还or还我 };
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                frm_还我钱.Refresh_dgv();
                frm_我还钱.Refresh_dgv();
            }
        }
    }
}
