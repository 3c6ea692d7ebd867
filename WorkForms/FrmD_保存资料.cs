/*
 * Backs up the database by copying its file under a timestamped name into the backup folder. The
 * connection is closed around the copy and reopened whatever happens. The load handler shows both
 * paths.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Frame;
using Frame.Database;

namespace WorkForms
{
    public partial class FrmD_保存资料 : FrmBaseDialog
    {
        /// <summary>
        /// Dialog for saving data; all setup comes from the designer.
        /// </summary>
        public FrmD_保存资料()
        {
            InitializeComponent();
        }

        private void FrmD_保存资料_Load(object sender, EventArgs e)
        {
            lb_备份路径.Text = "数据库：" + global_Set.DB_默认数据库 + Environment.NewLine
                + "备份到：" + Path.GetFullPath(global_Set.DB_备份路径);
        }

        /// <summary>Copies the database file (connection closed) into DB_备份路径 as DB_备份前缀 + date and time.</summary>
        private void btn_保存_Click(object sender, EventArgs e)
        {
            // The name is the prefix, then the current time as yyyyMMdd_HHmmss, then the database
            // file's own extension. It is built inside the full backup path.
            string file = Path.Combine(Path.GetFullPath(global_Set.DB_备份路径),
                global_Set.DB_备份前缀 + DateTime.Now.ToString("yyyyMMdd_HHmmss") + Path.GetExtension(global_Set.DB_默认数据库));
            try
            {
                // This creates the backup folder if it does not exist yet, and does nothing if it
                // already does.
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                // The copy is taken with the connection closed. The finally block below reopens
                // it.
                base_db.dbFunction.Close();
                // Overwrite is on, so a second backup in the same second replaces the first.
                File.Copy(global_Set.DB_默认数据库, file, true);
                MessageBox.Show("资料已保存到：" + file, "保存资料");
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存资料失败：" + ex.Message, "保存资料");
                // Setting None keeps the dialog open after a failure instead of letting the button
                // close it.
                this.DialogResult = DialogResult.None;
            }
            finally
            {
                // The connection is reopened even if CreateDirectory, Close or the copy threw.
                base_db.dbFunction.Open();
            }
        }
    }
}
