using Frame.Database;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// What the five basic-data screens (银行, 分类, 往来, 商品, 摘要) and their add dialogs share.
    /// </summary>
    internal static class BasicData
    {
        /// <summary>
        /// Makes a list screen's controls: p_top (shown when isShow) with txt_查找 and the buttons, each
        /// titled by its name after "btn_", over dgvList.
        /// </summary>
        public static void 布局列表(Control parent, bool isShow, out Panel p_top, out TextBox txt_查找, out DataGridView dgvList,
            out Button btn_刷新, out Button btn_新增, out Button btn_修改, out Button btn_删除)
        {
            p_top = new Panel { Name = "p_top", Dock = DockStyle.Top, Size = new Size(800, 36), Visible = isShow };
            txt_查找 = new TextBox { Name = "txt_查找", Location = new Point(8, 7), Size = new Size(160, 24) };
            p_top.Controls.Add(txt_查找);
            Button[] buttons = { btn_刷新 = new Button(), btn_新增 = new Button(), btn_修改 = new Button(), btn_删除 = new Button() };
            string[] names = { "刷新", "新增", "修改", "删除" };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Name = "btn_" + names[i];
                buttons[i].Text = names[i];
                buttons[i].Location = new Point(180 + i * 80, 6);
                buttons[i].Size = new Size(72, 24);
                p_top.Controls.Add(buttons[i]);
            }
            dgvList = new DataGridView { Name = "dgvList", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            parent.Controls.Add(dgvList);
            parent.Controls.Add(p_top);
        }

        /// <summary>
        /// Puts a caption and its input control on the given row of a dialog.
        /// </summary>
        public static void 行(Control parent, int row, string caption, Control c)
        {
            parent.Controls.Add(new Label { Text = caption, Location = new Point(16, 19 + row * 32), Size = new Size(80, 20) });
            c.Location = new Point(100, 16 + row * 32);
            c.Size = new Size(280, 24);
            parent.Controls.Add(c);
        }

        /// <summary>
        /// The key (first column) of the chosen row, 0 when none is chosen.
        /// </summary>
        public static int 选中ID(DataGridView dgvList)
        {
            return dgvList.CurrentRow == null ? 0 : Convert.ToInt32(dgvList.CurrentRow.Cells[0].Value);
        }

        /// <summary>
        /// Deletes the chosen row after a Yes/No question; true when it was deleted.
        /// </summary>
        public static bool 删除(DataGridView dgvList, base_db db)
        {
            int id = 选中ID(dgvList);
            return id > 0
                && MessageBox.Show("确定删除“" + dgvList.CurrentRow.Cells[1].Value + "”吗?", "删除", MessageBoxButtons.YesNo) == DialogResult.Yes
                && db.DeleteByCond(dgvList.Columns[0].DataPropertyName + "=" + id);
        }

        /// <summary>
        /// A dialog's OK: refuses an empty name or one that exists already, else saves; on refusal or a
        /// failed save it says why and keeps the dialog open.
        /// </summary>
        public static void 保存(Frame.FrmBaseDialog dlg, string strName, Func<bool> isExist, Func<bool> save)
        {
            string msg = strName == "" ? "名称不能为空!"
                : isExist() ? "“" + strName + "”已经存在!"
                : save() ? null : "保存失败:" + base_db.dbFunction.sErrMsg;
            if (msg != null)
            {
                MessageBox.Show(msg);
                dlg.DialogResult = DialogResult.None;
            }
        }
    }
}
