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
        private static readonly string[] 列名 = { "日期", "账户", "分类", "往来", "摘要", "收入", "支出", "备注" };
        private DataTable tb_数据;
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
        private void Frm_LoadExcel_商品资料_Load(object sender, EventArgs e)
        {
            dgv_Main.AutoGenerateColumns = false;
        }

        private void tabControlPanel2_Click(object sender, EventArgs e)
        {

        }

        private void btn_选择文件_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Excel 文件|*.xls;*.xlsx";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    txt_文件名.Text = dlg.FileName;
                    Load_Excel();
                }
            }
        }

        private void btn_读取_Click(object sender, EventArgs e)
        {
            Load_Excel();
        }

        /// <summary>
        /// Reads the first sheet (first row: the column titles) into dgv_Main and checks each row:
        /// a bad date or amount or an account not in t_YinHang marks the row with its reason.
        /// </summary>
        private void Load_Excel()
        {
            tb_数据 = new DataTable();
            foreach (string c in 列名)
            {
                tb_数据.Columns.Add(c);
            }
            tb_数据.Columns.Add("错误");
            list_票.Clear();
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
                    int[] pos = null;
                    while (reader.Read())
                    {
                        string[] v = new string[列名.Length];
                        object[] raw = new object[列名.Length];
                        if (pos == null)
                        {
                            List<string> head = new List<string>();
                            for (int j = 0; j < reader.FieldCount; j++)
                            {
                                head.Add(Convert.ToString(reader.GetValue(j)).Trim());
                            }
                            pos = Array.ConvertAll(列名, c => head.IndexOf(c));
                            continue;
                        }
                        bool empty = true;
                        for (int i = 0; i < 列名.Length; i++)
                        {
                            raw[i] = pos[i] < 0 ? null : reader.GetValue(pos[i]);
                            v[i] = raw[i] is DateTime ? ((DateTime)raw[i]).ToString("yyyy-MM-dd") : Convert.ToString(raw[i]).Trim();
                            empty &= v[i] == "";
                        }
                        if (!empty)
                        {
                            Add_行(v, raw, 账户);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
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
            lb_状态.Text = "共 " + list_票.Count + " 行，可导入 " + (list_票.Count - bad) + " 行，有错误 " + bad + " 行（不导入）。";
        }

        private void Add_行(string[] v, object[] raw, Dictionary<string, int> 账户)
        {
            List<string> err = new List<string>();
            o_Piao_In p = new o_Piao_In();
            DateTime d;
            if (raw[0] is DateTime)
            {
                p.日期 = (DateTime)raw[0];
            }
            else if (raw[0] is double)
            {
                p.日期 = DateTime.FromOADate((double)raw[0]);
            }
            else if (DateTime.TryParse(v[0], out d))
            {
                p.日期 = d;
            }
            else
            {
                err.Add("日期不对");
            }
            if (账户.ContainsKey(v[1]))
            {
                p.银行ID = 账户[v[1]];
            }
            else
            {
                err.Add("账户“" + v[1] + "”不存在");
            }
            decimal[] money = new decimal[2];
            for (int i = 0; i < 2; i++)
            {
                if (v[5 + i] != "" && !decimal.TryParse(v[5 + i], out money[i]))
                {
                    err.Add(列名[5 + i] + "金额不对");
                }
            }
            p.分类 = v[2];
            p.往来 = v[3];
            p.摘要 = v[4];
            p.收入 = money[0];
            p.支出 = money[1];
            p.备注 = v[7];
            DataRow row = tb_数据.Rows.Add(v);
            row["错误"] = string.Join("；", err.ToArray());
            list_票.Add(err.Count == 0 ? p : null);
        }

        /// <summary>
        /// Inserts the good rows as vouchers in one transaction, then the running balance.
        /// </summary>
        private void btn_导入_Click(object sender, EventArgs e)
        {
            List<o_Piao_In> good = list_票.FindAll(p => p != null);
            if (good.Count == 0)
            {
                MessageBox.Show("没有可以导入的行。", "导入流水账");
                return;
            }
            db_Piao_In db = new db_Piao_In();
            bool ok = db.BeginTrans();
            foreach (o_Piao_In p in good)
            {
                ok = ok && db.Insert(p);
            }
            ok = ok && db.ReCalc余额();
            if (!ok)
            {
                string msg = base_db.dbFunction.sErrMsg;
                base_db.dbFunction.Rollback();
                MessageBox.Show("导入失败，没有导入任何行：" + msg, "导入流水账");
                return;
            }
            base_db.dbFunction.Commit();
            list_票.Clear();
            tb_数据.Rows.Clear();
            lb_状态.Text = "已导入 " + good.Count + " 行。";
            MessageBox.Show("已导入 " + good.Count + " 行。", "导入流水账");
        }
    }
}
