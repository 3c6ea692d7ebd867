/*
 * Lays out list screens and labelled dialog rows, and supplies the select, delete and save helpers
 * behind their buttons. 布局列表 builds a top panel with a search box and four buttons over a grid. It
 * wires add, edit and delete to the caller's dialog factory and reload callback. 选中ID and 删除 rely
 * on the grid's first cell holding the record id.
 */
using Frame.Database;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    internal static class BasicData
    {
        public static void 布局列表(Control parent, bool isShow, out Panel p_top, out TextBox txt_查找, out DataGridView dgvList,
            out Button btn_刷新, out Button btn_新增, out Button btn_修改, out Button btn_删除, base_db db, Action load,
            Func<int, Form> dialog, bool isWireFind = true)
        {
            p_top = new Panel { Name = "p_top", Dock = DockStyle.Top, Size = new Size(800, 36), Visible = isShow };
            TextBox txt = txt_查找 = new TextBox { Name = "txt_查找", Location = new Point(8, 7), Size = new Size(160, 24) };
            p_top.Controls.Add(txt);
            DataGridView dgv = dgvList = new DataGridView { Name = "dgvList", Dock = DockStyle.Fill, ReadOnly = true,
                AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            Button[] b = { btn_刷新 = new Button(), btn_新增 = new Button(), btn_修改 = new Button(), btn_删除 = new Button() };
            string[] names = { "刷新", "新增", "修改", "删除" };
            for (int i = 0; i < b.Length; i++)
            {
                // Buttons sit at x = 180 + i*80, so 删除 (i = 3) lands at 420, clear of the search
                // box spanning x 8 to 168.
                Frame.CommonX.Add(p_top, b[i], "btn_" + names[i], names[i], 180 + i * 80, 6, 72, 24);
            }
            // An id of 0 opens the dialog for a new record; the list reloads only when the dialog
            // returns OK.
            Action<int> edit = id => { if (dialog(id).ShowDialog() == DialogResult.OK) load(); };
            b[1].Click += (s, e) => edit(0);
            b[2].Click += (s, e) => { if (选中ID(dgv) != 0) edit(选中ID(dgv)); };
            b[3].Click += (s, e) => { if (删除(dgv, db)) load(); };
            // With isWireFind false, search and refresh do not reload here, so the caller must
            // wire its own handlers.
            if (isWireFind)
            {
                txt.TextChanged += (s, e) => load();
                b[0].Click += (s, e) => load();
            }
            // The grid is added before the panel so the Top-docked panel is laid out first and the
            // Fill grid takes the remaining space.
            parent.Controls.Add(dgv);
            parent.Controls.Add(p_top);
        }

        public static T 行<T>(Control parent, int row, string name, T c) where T : Control
        {
            // The label shows the text after the first underscore, so "txt_品名" becomes "品名"; rows
            // are 32 pixels apart.
            parent.Controls.Add(new Label { Text = name.Substring(name.IndexOf('_') + 1), Location = new Point(16, 19 + row * 32), Size = new Size(80, 20) });
            return Frame.CommonX.Add(parent, c, name, c.Text, 100, 16 + row * 32, 280, 24);
        }

        public static int 选中ID(DataGridView dgvList)
        {
            // Returns 0 when no row is current, and callers treat 0 as nothing selected.
            return dgvList.CurrentRow == null ? 0 : Convert.ToInt32(dgvList.CurrentRow.Cells[0].Value);
        }

        public static bool 删除(DataGridView dgvList, base_db db)
        {
            int id = 选中ID(dgvList);
            // Short-circuits, so there is no prompt without an id and no delete unless Yes; id 5
            // on a column bound to 编号 deletes with condition "编号=5".
            return id > 0
                && MessageBox.Show("确定删除“" + dgvList.CurrentRow.Cells[1].Value + "”吗?", "删除", MessageBoxButtons.YesNo) == DialogResult.Yes
                && db.DeleteByCond(dgvList.Columns[0].DataPropertyName + "=" + id);
        }

        public static void 保存(Frame.FrmBaseDialog dlg, string strName, Func<bool> isExist, base_db db, object obj)
        {
            // The first failing check wins: empty name, then duplicate, then a failed Update or
            // Insert; null means the save succeeded.
            string msg = strName == "" ? "名称不能为空!"
                : isExist() ? "“" + strName + "”已经存在!"
                : (dlg._strOperatorType == "修改" ? db.Update(obj) : db.Insert(obj)) ? null : "保存失败:" + base_db.dbFunction.sErrMsg;
            if (msg != null)
            {
                MessageBox.Show(msg);
                // Setting DialogResult to None keeps the dialog open after the message.
                dlg.DialogResult = DialogResult.None;
            }
        }
    }
}
