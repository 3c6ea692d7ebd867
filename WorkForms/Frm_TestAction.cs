/*
 * A diagnostics form with two log views. One lists the SQL statements that SaveLog recorded, in
 * parallel lists indexed alike. The other lists the *.log files in global_Set.save_log_Path. A
 * radio button chooses which list is visible, and clicking an entry shows its details in txt_日志内容.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using Frame;
using Common;

namespace WorkForms
{
    public partial class Frm_TestAction : FrmBaseFrame
    {
        /// <summary>
        /// A static field, so all instances share it; 51 is only the initial capacity, and the list
        /// grows past it.
        /// </summary>
        public static ArrayList Sql_Log = new ArrayList(51);
        
        public Frm_TestAction()
        {
            InitializeComponent();
        }

        private void Frm_TestAction_Load(object sender, EventArgs e)
        {
            show_日志列表();
            show_程序日志列表();
        }

        /// <summary>The statements DBConnect recorded in SaveLog: start time, milliseconds, rows and the SQL.</summary>
        public void show_日志列表()
        {
            listBox_显示日志列表.Items.Clear();
            for (int i = 0; i < SaveLog.listSql.Count; i++)
            {
                // Each listTime entry is an object array holding the start DateTime, the
                // milliseconds and the row count, so listTime must have at least as many entries
                // as listSql.
                object[] t = (object[])SaveLog.listTime[i];
                listBox_显示日志列表.Items.Add(((DateTime)t[0]).ToString("HH:mm:ss") + "  " + t[1] + "ms  " + t[2] + "行  "
                    + SaveLog.listSql[i].ToString().Replace(Environment.NewLine, " "));
            }
        }

        /// <summary>The program's log files (*.log) in global_Set.save_log_Path, newest first.</summary>
        public void show_程序日志列表()
        {
            listBox_程序日志列表.Items.Clear();
            if (Directory.Exists(global_Set.save_log_Path))
            {
                // Only file names are kept, and sorting then reversing puts them in descending
                // name order, e.g. b.log before a.log.
                string[] files = Array.ConvertAll(Directory.GetFiles(global_Set.save_log_Path, "*.log"), Path.GetFileName);
                Array.Sort(files);
                Array.Reverse(files);
                listBox_程序日志列表.Items.AddRange(files);
            }
        }

        public void show_程序日志()
        {
            if (listBox_程序日志列表.SelectedItem != null)
            {
                // Converting CRLF to LF and then every LF to Environment.NewLine makes files with
                // either line ending show their line breaks in the text box without doubling CRs.
                txt_日志内容.Text = File.ReadAllText(Path.Combine(global_Set.save_log_Path, listBox_程序日志列表.SelectedItem.ToString()))
                    .Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            }
        }

        private void listBox_显示日志列表_Click(object sender, EventArgs e)
        {
            int i = listBox_显示日志列表.SelectedIndex;
            if (i < 0)
            {
                return;
            }
            // The list box index matches the SaveLog indexes because show_日志列表 adds exactly one
            // item per index, in order.
            object[] t = (object[])SaveLog.listTime[i];
            txt_日志内容.Text = SaveLog.listSql[i] + Environment.NewLine + Environment.NewLine + "开始：" + ((DateTime)t[0]).ToString("yyyy-MM-dd HH:mm:ss.fff")
                + "  用时：" + t[1] + "ms  行数：" + t[2] + Environment.NewLine + SaveLog.listStack[i];
        }

        private void radio_SQL日志_CheckedChanged(object sender, EventArgs e)
        {
            listBox_显示日志列表.Visible = radio_SQL日志.Checked;
            // The chained assignment shows the file list and enables the read button together, but
            // only while the SQL log option is off.
            listBox_程序日志列表.Visible = btn_读取程序日志.Enabled = !radio_SQL日志.Checked;
            show_日志列表();
            show_程序日志列表();
        }

        private void btn_执行Execute_Click(object sender, EventArgs e)
        {
            MessageBox.Show("本功能还不能用");
        }

        private void btn_读取程序日志_Click(object sender, EventArgs e)
        {
            show_程序日志();
        }
    }
}
