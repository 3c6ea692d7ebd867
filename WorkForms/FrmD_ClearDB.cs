/*
 * Clears the two voucher tables plus any basic-data tables the user ticked, but only after a
 * Yes/No warning. The tables are deleted one after another, stopping at the first failure. The
 * changes are committed only if every delete succeeded, and rolled back otherwise. The result
 * label then reports what was cleared, or the error.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Frame.Database;

namespace WorkForms
{
   public partial class FrmD_ClearDB: FrmBaseFrame
    {
        /// <summary>
        /// Form for clearing the database; all setup comes from the designer.
        /// </summary>
        public FrmD_ClearDB()
        {
            InitializeComponent();
        }

        /// <summary>After a confirmation empties the vouchers, their lines and the ticked basic data in one transaction.</summary>
        private void btn_清空_Click(object sender, EventArgs e)
        {
            // The two voucher tables are always included. Each ticked check box adds the table
            // name stored in its Tag.
            List<string> tables = new List<string> { "t_Zhang_In", "t_Piao_In" };
            foreach (CheckBox chk in chks)
            {
                if (chk.Checked)
                {
                    tables.Add((string)chk.Tag);
                }
            }
            // More than two entries means at least one box was ticked, so only then does the
            // warning also mention basic data.
            if (MessageBox.Show("确定要清空流水账" + (tables.Count > 2 ? "和所选的基础资料" : "") + "吗？清空后不能恢复。", "清空数据库",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }
            int count = 0;
            bool ok = true;
            // The ok test stops the loop at the first failed delete, so later tables are left
            // alone and the rollback below runs.
            for (int i = 0; ok && i < tables.Count; i++)
            {
                ok = base_db.dbFunction.RunSql("DELETE FROM " + tables[i], true, true, ref count);
            }
            if (ok)
            {
                base_db.dbFunction.Commit();
            }
            else
            {
                base_db.dbFunction.Rollback();
            }
            // For example, clearing the two voucher tables plus one ticked table lists three names
            // joined by 、.
            lb_结果.Text = ok ? "已清空：" + string.Join("、", tables.ToArray()) : "清空失败：" + base_db.dbFunction.sErrMsg;
        }
    }
}
