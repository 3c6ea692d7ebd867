/*
 * Shows the SQL log kept in SaveLog: each grid row is one executed statement with its start time,
 * milliseconds, row count and text, and the row's Tag holds the call stack recorded with it.
 * Deleting empties the three log lists and reloads.
 */
namespace Frame
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class Frm_调试信息 : Form
    {
        private Button btn_Delete_SqlCMD;
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button4;
        private DataGridView dgv_FunctionLog;
        private DataGridView dgv_Sql;
        private IContainer components;
        private Label label1;
        private DataGridViewTextBoxColumn 发生时间;
        private DataGridViewTextBoxColumn 耗时ms;
        private DataGridViewTextBoxColumn 记录条数;
        private DataGridViewTextBoxColumn 日志;
        private DataGridViewTextBoxColumn sql;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Splitter splitter1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TextBox txt_调用位置;
        private TextBox txt_2;

        /// <summary>
        /// The caption comes from the caller, so the designer title is replaced at construction.
        /// </summary>
        public Frm_调试信息(string caption)
        {
            this.InitializeComponent();
            this.Text = caption;
        }

        /// <summary>
        /// Reload right after deleting so the grid shows the cleared log and not rows that no
        /// longer exist.
        /// </summary>
        private void btn_Delete_SqlCMD_Click(object sender, EventArgs e)
        {
            this.DeleteSqlLog();
            // 50 is passed to LoadSqlLog as given.
            this.LoadSqlLog(50);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {
        }

        public void LoadSqlLog(int n)
        {
            // Old rows are removed first so a reload replaces the grid instead of adding to it.
            this.dgv_Sql.Rows.Clear();
            // Only the newest n entries are shown: with 120 logged and n = 50, indexes 70 to 119;
            // with 30 logged, all of them.
            for (int i = System.Math.Max(0, SaveLog.listSql.Count - n); i < SaveLog.listSql.Count; i++)
            {
                // Entry i of listTime is the {start, milliseconds, rows} array that DBConnect.Exec
                // wrote for listSql[i].
                object[] t = (object[])SaveLog.listTime[i];
                int row = this.dgv_Sql.Rows.Add(((DateTime)t[0]).ToString("yyyy-MM-dd HH:mm:ss.fff"), t[1], t[2], SaveLog.listSql[i]);
                this.dgv_Sql.Rows[row].Tag = SaveLog.listStack[i];
            }
        }

        public void DeleteSqlLog()
        {
            // All three lists are emptied together so their indexes stay aligned.
            SaveLog.listSql.Clear();
            SaveLog.listTime.Clear();
            SaveLog.listStack.Clear();
        }
    }
}
