/*
 * Upgrades the SQLite database by running the schema script and reports which tables the script
 * added. It does this by listing table names from sqlite_master before and after the run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Frame;
using Frame.Database;
using Common;

namespace WorkForms
{
    /// <summary>
    /// 数据库升级
    /// </summary>
    public partial class Frm_DatabaseUpdate : FrmBaseFrame
    {
        public Frm_DatabaseUpdate()
        {
            InitializeComponent();
        }

        /// <summary>Runs the schema script (creates what is missing, keeps the data) and lists the tables it created.</summary>
        private void btn_升级_Click(object sender, EventArgs e)
        {
            List<string> before = get_表名();
            if (!program.RunScript())
            {
                // On failure no comparison is made, and the message is the error text the database
                // layer kept.
                txt_结果.Text = "升级失败：" + base_db.dbFunction.sErrMsg;
                return;
            }
            List<string> created = get_表名();
            // Removing every name that existed before leaves only the new tables, e.g. before {A,
            // B} and after {A, B, C} gives {C}.
            created.RemoveAll(before.Contains);
            txt_结果.Text = created.Count == 0 ? "数据库已是最新结构，没有需要升级的内容。"
                : "升级完成，新建了 " + created.Count + " 个表：" + Environment.NewLine + string.Join(Environment.NewLine, created.ToArray());
        }

        private List<string> get_表名()
        {
            List<string> list = new List<string>();
            // The type filter is bound as @p0 with the value "table", so indexes and views in
            // sqlite_master are not counted.
            foreach (DataRow row in base_db.dbFunction.GetDataSet("SELECT name FROM sqlite_master WHERE type=@p0", "table").Tables[0].Rows)
            {
                list.Add(row[0].ToString());
            }
            return list;
        }
    }
}
