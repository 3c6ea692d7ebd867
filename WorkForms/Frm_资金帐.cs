/*
 * Edits one month of the cash ledger in dgv_Main. RefreshData loads each voucher row followed by
 * its goods-line rows, and every row's Tag holds its object. Cells are edited through floating
 * controls placed over them, and set_隐藏录入控件 writes the shown control's text back into its cell.
 * Deleted saved rows wait in deleted_票 and deleted_帐 until Save runs. Save writes them, then the
 * rows in grid order, in one transaction, linking each goods line to the nearest voucher above it.
 * It then recalculates the balance and reloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using Frame;
using Frame.Database;
using Common;
using Parameters;

namespace WorkForms
{
    public partial class Frm_资金帐 : FrmBaseFrame
    {
        /// <summary>
        /// Fields are set before InitializeComponent so handlers fired while the designer builds
        /// controls find the month, delete lists and copy buffer already created.
        /// </summary>
        public Frm_资金帐()
        {
            // This flag makes the first Activated event load the data. RefreshData clears it, so
            // later activations do not reload and wipe unsaved edits.
            _is_刷新查询 = true;
            // The ledger opens on the current month.
            _月份 = DateTime.Now.Month;
            deleted_票 = new ArrayList();
            deleted_帐 = new ArrayList();
            // Maps a column index to the copied text. Key -1 holds the row kind.
            CopyRowText = new Dictionary<int,string  >();
            InitializeComponent();
        }

        /// <summary>dgv_Main: one row per voucher (Tag o_Piao_In), then one shaded row per goods line (Tag o_Zhang_In).</summary>
        private static readonly string[] 票列 = { "日期", "银行", "分类", "往来", "摘要", "收入", "支出", "余额", "别人欠我", "我欠别人", "备注" };
        /// <summary>
        /// These are the goods-line columns, filled and saved in this order.
        /// </summary>
        private static readonly string[] 帐列 = { "商品", "单价", "数量", "金额", "说明" };
        private bool _is_刷新查询;
        private int _月份;
        private ArrayList deleted_票;
        private ArrayList deleted_帐;
        private Dictionary<int, string> CopyRowText;
        /// <summary>
        /// The entry control now shown and the cell it edits. Null means no editor is open.
        /// </summary>
        private Control ctl_录入;
        private DataGridViewCell cell_录入;
        /// <summary>
        /// Maps bank name to ID. 插入行 also searches it in reverse to show a voucher's bank name.
        /// </summary>
        private Dictionary<string, int> 银行ID = new Dictionary<string, int>();
        /// <summary>
        /// Maps category name to its 商品增减 value, which Save copies onto each voucher.
        /// </summary>
        private Dictionary<string, string> 商品增减 = new Dictionary<string, string>();

        private static string 文(DataGridViewRow r, string col)
        {
            return Convert.ToString(r.Cells[col].Value);
        }

        /// <summary>
        /// Empty or unparseable text gives 0, because TryParse leaves the out value at 0.
        /// </summary>
        private static decimal 数(DataGridViewRow r, string col)
        {
            decimal d;
            decimal.TryParse(文(r, col), out d);
            return d;
        }

        public void RefreshData()
        {
            int year;
            // If the year label is not a number, the refresh does nothing.
            if (!int.TryParse(lb_年份.Text, out year))
            {
                return;
            }
            // Passing false discards any open editor's text, since its row is about to be
            // replaced.
            set_隐藏录入控件(false);
            银行ID.Clear();
            商品增减.Clear();
            cb_往来.Items.Clear();
            // The empty first item lets a voucher have no counterparty.
            cb_往来.Items.Add("");
            lst_商品.Items.Clear();
            foreach (o_YinHang o in new db_YinHang().SelectObjs<o_YinHang>(null))
            {
                银行ID[o.银行名称] = o.银行ID;
            }
            foreach (o_FenLei o in new db_FenLei().SelectObjs<o_FenLei>(null))
            {
                商品增减[o.分类名称] = o.商品增减;
            }
            cb_往来.Items.AddRange(Array.ConvertAll(new db_WangLai().SelectObjs<o_WangLai>(null), o => (object)o.名称));
            lst_商品.Items.AddRange(Array.ConvertAll(new db_Goods().SelectObjs<o_Goods>(null), o => (object)o.品名));
            cb_银行.LoadData();
            cb_分类.LoadData();
            cb_摘要.LoadData();
            deleted_票.Clear();
            deleted_帐.Clear();
            dgv_Main.Rows.Clear();
            // The range runs from the 1st of the month to the 1st of the next month. AddMonths
            // rolls December over into the next year.
            DateTime from = new DateTime(year, _月份, 1);
            // Goods lines are fetched once. Each voucher below then scans all of them for a
            // matching 记录票ID.
            DataRowCollection lines = new db_Zhang_In().SelectByDate(from, from.AddMonths(1)).Tables[0].Rows;
            foreach (o_Piao_In p in new db_Piao_In().SelectByDate(from, from.AddMonths(1)))
            {
                // Each voucher is appended, and its matching goods lines follow directly under it.
                插入行(dgv_Main.Rows.Count, p);
                foreach (DataRow r in lines)
                {
                    if (Convert.ToInt32(r["记录票ID"]) == p.记录票ID)
                    {
                        插入行(dgv_Main.Rows.Count, base_db.ToObj<o_Zhang_In>(r));
                    }
                }
            }
            _is_刷新查询 = false;
        }

        private DataGridViewRow 插入行(int index, object o)
        {
            dgv_Main.Rows.Insert(index, 1);
            DataGridViewRow row = dgv_Main.Rows[index];
            row.Tag = o;
            o_Piao_In p = o as o_Piao_In;
            o_Zhang_In z = o as o_Zhang_In;
            object[] v;
            if (p != null)
            {
                string bank = "";
                foreach (KeyValuePair<string, int> kv in 银行ID)
                {
                    // The scan keeps the last matching name. An ID with no matching bank leaves
                    // the cell empty.
                    bank = kv.Value == p.银行ID ? kv.Key : bank;
                }
                // A MinValue date is shown as an empty cell.
                v = new object[] { p.日期 == DateTime.MinValue ? "" : p.日期.ToString("yyyy-MM-dd"), bank, p.分类, p.往来, p.摘要, p.收入, p.支出, p.余额, p.别人欠我, p.我欠别人, p.备注 };
            }
            else
            {
                row.DefaultCellStyle.BackColor = Color.Honeydew;
                v = new object[] { z.商品, z.单价, z.数量, z.金额, z.说明 };
            }
            string[] cols = p != null ? 票列 : 帐列;
            for (int i = 0; i < cols.Length; i++)
            {
                // Decimals are shown with at most two places: 12.50 becomes "12.5" and 3 becomes
                // "3".
                row.Cells[cols[i]].Value = v[i] is decimal ? ((decimal)v[i]).ToString("0.##") : v[i];
            }
            return row;
        }

        /// <summary>
        /// Walks upward to the voucher row owning row index. It returns -1 if no voucher is at or
        /// above it.
        /// </summary>
        private int 票行(int index)
        {
            while (index >= 0 && !(dgv_Main.Rows[index].Tag is o_Piao_In))
            {
                index--;
            }
            return index;
        }

        /// <summary>A new voucher at the end, dated in the shown month, on the account of the last voucher.</summary>
        private DataGridViewRow 新增票()
        {
            set_隐藏录入控件(true);
            DateTime now = DateTime.Now;
            int last = 票行(dgv_Main.Rows.Count - 1);
            // The day is today's if the shown year and month are the current ones, and the 1st
            // otherwise.
            DataGridViewRow row = 插入行(dgv_Main.Rows.Count, new o_Piao_In { 日期 = new DateTime(int.Parse(lb_年份.Text), _月份, now.Year.ToString() == lb_年份.Text && now.Month == _月份 ? now.Day : 1) });
            if (last >= 0)
            {
                // The new voucher reuses the bank of the last voucher in the grid, if there is
                // one.
                row.Cells["银行"].Value = dgv_Main.Rows[last].Cells["银行"].Value;
            }
            dgv_Main.CurrentCell = row.Cells["日期"];
            return row;
        }

        /// <summary>A new goods line after the current voucher's lines, or null without a voucher.</summary>
        private DataGridViewRow 新增帐()
        {
            set_隐藏录入控件(true);
            // Rows are indexed from the voucher that owns the current row, even when a goods row
            // is selected.
            int index = dgv_Main.CurrentRow == null ? -1 : 票行(dgv_Main.CurrentRow.Index);
            if (index < 0)
            {
                return null;
            }
            // Skips past that voucher's existing goods lines, so the new line lands before the
            // next voucher.
            while (++index < dgv_Main.Rows.Count && dgv_Main.Rows[index].Tag is o_Zhang_In)
            {
            }
            DataGridViewRow row = 插入行(index, new o_Zhang_In());
            dgv_Main.CurrentCell = row.Cells["商品"];
            return row;
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            新增票();
        }

        private void btn_增加商品_Click(object sender, EventArgs e)
        {
            新增帐();
        }

        /// <summary>Removes the current row (a voucher with its lines); saved ones wait in deleted_票 / deleted_帐.</summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            set_隐藏录入控件(true);
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            int index = dgv_Main.CurrentRow.Index;
            o_Piao_In p = dgv_Main.CurrentRow.Tag as o_Piao_In;
            o_Zhang_In z = dgv_Main.CurrentRow.Tag as o_Zhang_In;
            // Only rows already saved, with ID > 0, are queued for deletion. Unsaved rows simply
            // vanish from the grid.
            if (p != null && p.记录票ID > 0)
            {
                deleted_票.Add(p.记录票ID);
            }
            if (z != null && z.记录帐ID > 0)
            {
                deleted_帐.Add(z.记录帐ID);
            }
            // For a voucher, the loop keeps removing rows at the same index while they are goods
            // lines, so its lines go too. For a goods line, only that one row is removed.
            do
            {
                dgv_Main.Rows.RemoveAt(index);
            }
            while (p != null && index < dgv_Main.Rows.Count && dgv_Main.Rows[index].Tag is o_Zhang_In);
        }

        /// <summary>Keeps the current row's texts (key -1: "票" or "帐") for btn_粘贴.</summary>
        private void btn_复制_Click(object sender, EventArgs e)
        {
            set_隐藏录入控件(true);
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            CopyRowText.Clear();
            bool is票 = dgv_Main.CurrentRow.Tag is o_Piao_In;
            // Key -1 cannot clash with a column index, which is never negative.
            CopyRowText[-1] = is票 ? "票" : "帐";
            foreach (string col in is票 ? 票列 : 帐列)
            {
                CopyRowText[dgv_Main.Columns[col].Index] = 文(dgv_Main.CurrentRow, col);
            }
        }

        private void btn_粘贴_Click(object sender, EventArgs e)
        {
            if (!CopyRowText.ContainsKey(-1))
            {
                return;
            }
            // 新增帐 returns null when no voucher is current, and then nothing is pasted.
            DataGridViewRow row = CopyRowText[-1] == "票" ? 新增票() : 新增帐();
            foreach (KeyValuePair<int, string> kv in CopyRowText)
            {
                if (row != null && kv.Key >= 0)
                {
                    row.Cells[kv.Key].Value = kv.Value;
                }
            }
        }

        private void btn_保存_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void btn_上年_Click(object sender, EventArgs e)
        {
            // Changing the label fires lb_年份_TextChanged, which reloads the data.
            lb_年份.Text = (int.Parse(lb_年份.Text) - 1).ToString();
        }

        private void btn_下年_Click(object sender, EventArgs e)
        {
            lb_年份.Text = (int.Parse(lb_年份.Text) + 1).ToString();
        }

        private void cb_月份_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is January. Changing the month reloads at once and drops unsaved edits.
            _月份 = cb_月份.SelectedIndex + 1;
            RefreshData();
        }

        private void Frm_资金帐_Activated(object sender, EventArgs e)
        {
            if (_is_刷新查询)
            {
                RefreshData();
            }
        }

        /// <summary>Writes deletions, vouchers and goods lines (金额 = 单价 × 数量) in one transaction, then ReCalc余额.</summary>
        public bool Save()
        {
            set_隐藏录入控件(true);
            db_Piao_In db票 = new db_Piao_In();
            db_Zhang_In db帐 = new db_Zhang_In();
            bool ok = base_db.dbFunction.BeginTrans();
            // Queued deletions go first, inside the same transaction as the row writes.
            foreach (int id in deleted_票)
            {
                ok = ok && db票.Delete(id);
            }
            foreach (int id in deleted_帐)
            {
                ok = ok && db帐.Delete(id);
            }
            o_Piao_In p = null;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                o_Zhang_In z = row.Tag as o_Zhang_In;
                // Stops at the first failed write. Rollback follows below.
                if (!ok)
                {
                    break;
                }
                if (z == null)
                {
                    // Any row whose Tag is not a goods line is taken as a voucher. p is kept for
                    // the goods rows that follow.
                    p = (o_Piao_In)row.Tag;
                    DateTime d;
                    // An unparseable date keeps the voucher's previous date.
                    p.日期 = DateTime.TryParse(文(row, "日期"), out d) ? d : p.日期;
                    // An unknown bank name is saved as ID 0.
                    p.银行ID = 银行ID.ContainsKey(文(row, "银行")) ? 银行ID[文(row, "银行")] : 0;
                    p.分类 = 文(row, "分类");
                    p.商品增减 = 商品增减.ContainsKey(p.分类) ? 商品增减[p.分类] : "";
                    p.往来 = 文(row, "往来");
                    p.摘要 = 文(row, "摘要");
                    p.收入 = 数(row, "收入");
                    p.支出 = 数(row, "支出");
                    p.别人欠我 = 数(row, "别人欠我");
                    p.我欠别人 = 数(row, "我欠别人");
                    p.备注 = 文(row, "备注");
                    // ID 0 means a new voucher, which is inserted; otherwise it is updated. The
                    // goods rows below take p.记录票ID as it stands after this call.
                    ok = p.记录票ID == 0 ? db票.Insert(p) : db票.Update(p);
                    continue;
                }
                z.记录票ID = p.记录票ID;
                z.商品 = 文(row, "商品");
                z.单价 = 数(row, "单价");
                z.数量 = 数(row, "数量");
                // 金额 is always recomputed, for example 2.5 × 4 = 10, regardless of what the cell
                // shows.
                z.金额 = z.单价 * z.数量;
                z.说明 = 文(row, "说明");
                ok = z.记录帐ID == 0 ? db帐.Insert(z) : db帐.Update(z);
            }
            // The balance is recalculated only if every delete and write succeeded.
            if (!(ok && db票.ReCalc余额()))
            {
                base_db.dbFunction.Rollback();
                MessageBox.Show("保存失败：" + base_db.dbFunction.sErrMsg);
                return false;
            }
            base_db.dbFunction.Commit();
            // The reload empties the delete queues and rebuilds the rows from the saved data.
            RefreshData();
            return true;
        }

        /// <summary>
        /// Shows the entry control that fits the current cell over it (named after the column, else
        /// txt_文本 for notes, txt_数值 for amounts; the goods list below it).
        /// </summary>
        public void Edit_当前单元格()
        {
            set_隐藏录入控件(true);
            DataGridViewCell c = dgv_Main.CurrentCell;
            string col = c == null ? "" : c.OwningColumn.Name;
            // Nothing opens for columns that do not belong to the row's kind, or for the computed
            // 余额 and 金额.
            if (c == null || Array.IndexOf(c.OwningRow.Tag is o_Piao_In ? 票列 : 帐列, col) < 0 || col == "余额" || col == "金额")
            {
                return;
            }
            // The goods column uses the list panel. Other columns use the child control named cb_
            // or txt_ plus the column name, for example cb_银行. If none exists, notes use txt_文本
            // and anything else uses txt_数值.
            Control ctl = col == "商品" ? panel_商品列表 : dgv_Main.Controls["cb_" + col] ?? dgv_Main.Controls["txt_" + col] ?? (col == "备注" || col == "说明" ? txt_文本 : txt_数值);
            ctl.Text = Convert.ToString(c.Value);
            cell_录入 = c;
            ctl_录入 = ctl;
            SetControls位置();
            ctl.Visible = true;
            ctl.BringToFront();
            if (ctl == panel_商品列表)
            {
                lst_商品.SelectedItem = c.Value;
            }
            (ctl == panel_商品列表 ? lst_商品 : ctl).Focus();
        }

        public void SetControls位置()
        {
            if (ctl_录入 != null)
            {
                Rectangle r = dgv_Main.GetCellDisplayRectangle(cell_录入.ColumnIndex, cell_录入.RowIndex, false);
                // The goods panel opens 180×160 just below the cell. Other editors cover the cell
                // exactly.
                ctl_录入.Bounds = ctl_录入 == panel_商品列表 ? new Rectangle(r.X, r.Bottom, 180, 160) : r;
            }
        }

        /// <summary>Hides the entry controls; with is_写回 the shown one's text goes into its cell first.</summary>
        public void set_隐藏录入控件(bool is_写回)
        {
            Control ctl = ctl_录入;
            // ctl_录入 is cleared first, so a Leave event fired while the control hides does not
            // write back a second time.
            ctl_录入 = null;
            // The goods panel is skipped because lst_商品_Click writes it. A RowIndex of -1 means
            // the cell's row has left the grid.
            if (is_写回 && ctl != null && ctl != panel_商品列表 && cell_录入.RowIndex >= 0)
            {
                DateTime d;
                DataGridViewRow row = cell_录入.OwningRow;
                // Dates are normalised to yyyy-MM-dd. Unparseable date text keeps the old cell
                // value.
                cell_录入.Value = ctl != txt_日期 ? ctl.Text.Trim() : DateTime.TryParse(ctl.Text, out d) ? d.ToString("yyyy-MM-dd") : cell_录入.Value;
                if (row.Tag is o_Zhang_In)
                {
                    // This keeps the shown 金额 in step with 单价 × 数量 right after an edit.
                    row.Cells["金额"].Value = (数(row, "单价") * 数(row, "数量")).ToString("0.##");
                }
            }
            foreach (Control c in 录入控件)
            {
                c.Visible = false;
            }
        }

        private void 录入_Leave(object sender, EventArgs e)
        {
            // Leaving the list inside the goods panel counts as leaving the panel.
            if (sender == ctl_录入 || sender == lst_商品 && ctl_录入 == panel_商品列表)
            {
                set_隐藏录入控件(true);
            }
        }

        /// <summary>Enter and Escape go to the entry control's KeyDown, not to the grid around it.</summary>
        private void 录入_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            e.IsInputKey |= e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape;
        }

        private void 录入_KeyDown(object sender, KeyEventArgs e)
        {
            if (sender == lst_商品 && e.KeyCode == Keys.Enter)
            {
                // Enter in the goods list acts like a click on the selected item.
                lst_商品_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                // Enter writes the text back, while Escape discards it.
                set_隐藏录入控件(e.KeyCode == Keys.Enter);
                dgv_Main.Focus();
            }
        }

        /// <summary>Picking a goods writes it into the cell and moves on to its price.</summary>
        private void lst_商品_Click(object sender, EventArgs e)
        {
            if (lst_商品.SelectedItem != null && cell_录入 != null)
            {
                cell_录入.Value = lst_商品.SelectedItem;
                // The editor then opens on the same row's 单价 cell.
                dgv_Main.CurrentCell = cell_录入.OwningRow.Cells["单价"];
                Edit_当前单元格();
            }
        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Edit_当前单元格();
        }

        /// <summary>
        /// Entry controls sit over grid cells, so they are repositioned on every scroll.
        /// </summary>
        private void dgv_Main_Scroll(object sender, ScrollEventArgs e)
        {
            SetControls位置();
        }

        private void txt_单价_Enter(object sender, EventArgs e)
        {
            // Entering the price box hides the goods list left open over the grid.
            panel_商品列表.Visible = false;
        }

        /// <summary>
        /// Changing the year hides the entry controls before reloading, so no editor stays over a
        /// row that the refresh replaces.
        /// </summary>
        private void lb_年份_TextChanged(object sender, EventArgs e)
        {
            set_隐藏录入控件(false);
            RefreshData();
        }

        /// <summary>
        /// 目录： 编辑资金帐－空函數
        /// </summary>
        public bool ThumbnailCallback()
        {
            return false;
        }
    }
}
