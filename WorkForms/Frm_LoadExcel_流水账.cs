/*
 * Imports ledger vouchers from the first sheet of an Excel file. Load_Excel finds the expected
 * columns by their titles in the first row and validates each later row through Add_行. Each row
 * goes into tb_数据, for display, and into list_票, as a voucher or null, keeping the two lists
 * index-aligned so error rows can be shaded. btn_导入 inserts the valid vouchers in one transaction
 * and then recalculates the running balance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ExcelDataReader;
using Frame;
using Frame.Database;
using Common;
using Parameters;

namespace WorkForms
{
    /// <summary>
    /// 导入流水账
    /// </summary>
    public partial class Frm_LoadExcel_流水账 : FrmBaseFrame
    {
        /// <summary>
        /// These are the titles the header row must contain. Their order fixes the indexes used in
        /// Add_行: 0 date, 1 account, 2–4 texts, 5 income, 6 expense, 7 note.
        /// </summary>
        private static readonly string[] 列名 = { "日期", "账户", "分类", "往来", "摘要", "收入", "支出", "备注" };
        /// <summary>
        /// Holds one row per non-blank sheet row, plus a 错误 column that explains why a row is
        /// rejected.
        /// </summary>
        private DataTable tb_数据;
        /// <summary>
        /// Parallel to tb_数据's rows: index i holds the voucher for row i, or null if that row had
        /// errors.
        /// </summary>
        private List<o_Piao_In> list_票 = new List<o_Piao_In>();

        /// <summary>
        /// Form for importing ledger entries from a spreadsheet.
        /// </summary>
        public Frm_LoadExcel_流水账()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns are set up in the designer; turning off auto-generation keeps bound data from
        /// adding extra columns.
        /// </summary>
        private void Frm_LoadExcel_流水账_Load(object sender, EventArgs e)
        {
            dgv_Main.AutoGenerateColumns = false;
        }

        private void panel_表格_Click(object sender, EventArgs e)
        {

        }

        private void btn_选择文件_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Excel 文件|*.xls;*.xlsx" })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    txt_文件名.Text = dlg.FileName;
                    // Choosing a file reads it at once. btn_读取 rereads the same path, for example
                    // after the sheet was edited.
                    Load_Excel();
                }
            }
        }

        private void btn_读取_Click(object sender, EventArgs e)
        {
            Load_Excel();
        }

        /// <summary>
        /// Reads the first sheet (first row: the column titles) into dgv_Main; a row with a bad date or
        /// amount or an unknown account gets its reason in 错误 and is not imported.
        /// </summary>
        private void Load_Excel()
        {
            tb_数据 = new DataTable();
            foreach (string c in 列名)
            {
                tb_数据.Columns.Add(c);
            }
            tb_数据.Columns.Add("错误");
            // The list is cleared together with the new table so the two stay aligned.
            list_票.Clear();
            // This maps account names to IDs. If a name appears twice, the later ID wins because
            // the indexer overwrites.
            Dictionary<string, int> 账户 = new Dictionary<string, int>();
            foreach (o_YinHang y in new db_YinHang().SelectObjs<o_YinHang>(null))
            {
                账户[y.银行名称] = y.银行ID;
            }
            try
            {
                using (FileStream fs = File.Open(txt_文件名.Text, FileMode.Open, FileAccess.Read))
                using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(fs))
                {
                    // pos stays null until the header row has been read. After that, pos[k] is the
                    // sheet column holding 列名[k], or -1 if that title is absent.
                    int[] pos = null;
                    while (reader.Read())
                    {
                        object[] all = new object[reader.FieldCount];
                        for (int j = 0; j < all.Length; j++)
                        {
                            all[j] = reader.GetValue(j);
                        }
                        // Data rows are rearranged into 列名 order, and a missing column gives null.
                        // For example, a header of 日期, 收入, 账户 gives pos = {0, -1, -1, -1, -1, 1,
                        // -1, -1}.
                        object[] raw = pos == null ? all : Array.ConvertAll(pos, j => j < 0 ? null : all[j]);
                        // Convert.ToString turns null into "", so missing or empty cells become
                        // "". DateTime cells become yyyy-MM-dd text.
                        string[] v = Array.ConvertAll(raw, o => o is DateTime ? ((DateTime)o).ToString("yyyy-MM-dd") : Convert.ToString(o).Trim());
                        if (pos == null)
                        {
                            pos = Array.ConvertAll(列名, c => Array.IndexOf(v, c));
                        }
                        else if (string.Concat(v) != "")
                        {
                            // Rows where every cell is empty are skipped, so trailing blank rows
                            // are not counted.
                            Add_行(v, raw, 账户);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rows read before the error are kept and still shown and counted below.
                MessageBox.Show("读取文件失败：" + ex.Message, "导入流水账");
            }
            dgv_Main.DataSource = tb_数据;
            int bad = 0;
            for (int i = 0; i < list_票.Count; i++)
            {
                if (list_票[i] == null)
                {
                    dgv_Main.Rows[i].DefaultCellStyle.BackColor = Color.MistyRose;
                    bad++;
                }
            }
            // For example, 10 rows with 2 bad gives 共 10 行，可导入 8 行，有错误 2 行.
            lb_状态.Text = "共 " + list_票.Count + " 行，可导入 " + (list_票.Count - bad) + " 行，有错误 " + bad + " 行（不导入）。";
        }

        private void Add_行(string[] v, object[] raw, Dictionary<string, int> 账户)
        {
            List<string> err = new List<string>();
            // A real date cell is used directly, and a numeric cell is read as an OLE Automation
            // date serial. Anything else falls back to parsing the text.
            DateTime d = raw[0] is DateTime ? (DateTime)raw[0] : raw[0] is double ? DateTime.FromOADate((double)raw[0]) : DateTime.MinValue;
            if (d == DateTime.MinValue && !DateTime.TryParse(v[0], out d))
            {
                err.Add("日期不对");
            }
            int bank;
            // The account must match a bank name exactly, after trimming.
            if (!账户.TryGetValue(v[1], out bank))
            {
                err.Add("账户“" + v[1] + "”不存在");
            }
            decimal[] money = new decimal[2];
            for (int i = 0; i < 2; i++)
            {
                // An empty amount stays 0 and is allowed. For example, "12.5" gives 12.5, "" gives
                // 0, and "abc" adds an error.
                if (v[5 + i] != "" && !decimal.TryParse(v[5 + i], out money[i]))
                {
                    err.Add(列名[5 + i] + "金额不对");
                }
            }
            // Rows.Add(v) fills the eight title columns in order. 错误 is empty for a good row.
            tb_数据.Rows.Add(v)["错误"] = string.Join("；", err.ToArray());
            // A null entry marks the row as rejected. Add_行 always adds exactly one table row and
            // one list entry.
            list_票.Add(err.Count > 0 ? null : new o_Piao_In { 日期 = d, 银行ID = bank, 分类 = v[2], 往来 = v[3], 摘要 = v[4], 收入 = money[0], 支出 = money[1], 备注 = v[7] });
        }

        /// <summary>Inserts the good rows as vouchers in one transaction, then the running balance.</summary>
        private void btn_导入_Click(object sender, EventArgs e)
        {
            List<o_Piao_In> good = list_票.FindAll(p => p != null);
            if (good.Count == 0)
            {
                MessageBox.Show("没有可以导入的行。", "导入流水账");
                return;
            }
            db_Piao_In db = new db_Piao_In();
            // ok starts as the result of BeginTrans. The && in the loop stops inserting after the
            // first failure.
            bool ok = base_db.dbFunction.BeginTrans();
            foreach (o_Piao_In p in good)
            {
                ok = ok && db.Insert(p);
            }
            // The balance is recalculated only if every insert succeeded. Either failure rolls
            // back the whole import.
            if (!(ok && db.ReCalc余额()))
            {
                // The error text is captured before Rollback is called.
                string msg = base_db.dbFunction.sErrMsg;
                base_db.dbFunction.Rollback();
                MessageBox.Show("导入失败，没有导入任何行：" + msg, "导入流水账");
                return;
            }
            base_db.dbFunction.Commit();
            // Both lists are emptied, so a second click finds nothing and cannot insert the same
            // rows twice.
            list_票.Clear();
            tb_数据.Rows.Clear();
            lb_状态.Text = "已导入 " + good.Count + " 行。";
            MessageBox.Show(lb_状态.Text, "导入流水账");
        }
    }
}
