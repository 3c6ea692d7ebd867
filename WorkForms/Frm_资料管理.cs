/*
 * Lets the logged-in operator edit their own name and password in t_Operator. LoadForm reads that
 * row into the text boxes and keeps the stored password in s密码. Saving checks the input against
 * s密码, writes with a parameterized UPDATE, updates global_Set.sNowOperatorName and reloads the
 * form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Common;
using Parameters;

namespace WorkForms
{
    /// <summary>
    /// 个人资料管理
    /// </summary>
    public partial class Frm_资料管理 : FrmBaseFrame
    {
        /// <summary>
        /// Holds the password read by LoadForm; the save handler compares the old-password box
        /// against it.
        /// </summary>
        private string s密码 = "";

        public Frm_资料管理()
        {
            InitializeComponent();
        }

        private void Frm_资料管理_Load(object sender, EventArgs e)
        {
            LoadForm();
        }

        /// <summary>Shows the logged-in operator's own row of t_Operator.</summary>
        public void LoadForm()
        {
            DataSet ds = base_db.dbFunction.GetDataSet("SELECT 操作员名称, 密码 FROM t_Operator WHERE 操作员ID=@p0", global_Set.sNowOperatorID);
            // If the query fails or no row matches the operator, saving is disabled and the boxes
            // keep whatever they held.
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                btn_保存.Enabled = false;
                return;
            }
            txt_操作员ID.Text = global_Set.sNowOperatorID;
            txt_操作员名称.Text = ds.Tables[0].Rows[0][0].ToString();
            s密码 = ds.Tables[0].Rows[0][1].ToString();
            txt_旧密码.Text = txt_新密码.Text = txt_确认密码.Text = "";
        }

        /// <summary>
        /// Saves name and password after checking the old password; the new one must be typed twice
        /// (left empty both times, the password stays).
        /// </summary>
        private void btn_保存_Click(object sender, EventArgs e)
        {
            // The checks run in order and only the first failure is shown, e.g. a wrong old
            // password is reported even when the two new entries also differ.
            string msg = txt_旧密码.Text != s密码 ? "旧密码不对。" : txt_新密码.Text != txt_确认密码.Text ? "两次输入的新密码不一样。"
                : txt_操作员名称.Text.Trim() == "" ? "名称不能为空。" : null;
            if (msg != null)
            {
                MessageBox.Show(msg, "个人资料");
                return;
            }
            // The two new entries matched above, so an empty new password means both were empty
            // and the stored password is written back unchanged.
            string pwd = txt_新密码.Text == "" ? s密码 : txt_新密码.Text;
            int count = 0;
            if (!base_db.dbFunction.ExecuteSQL("UPDATE t_Operator SET 操作员名称=@p0, 密码=@p1 WHERE 操作员ID=@p2", ref count,
                txt_操作员名称.Text.Trim(), pwd, global_Set.sNowOperatorID))
            {
                MessageBox.Show("保存失败：" + base_db.dbFunction.sErrMsg, "个人资料");
                return;
            }
            global_Set.sNowOperatorName = txt_操作员名称.Text.Trim();
            // Reloading refreshes s密码, so the next save must be checked against the new password,
            // and it clears the three password boxes.
            LoadForm();
            MessageBox.Show("个人资料已保存。", "个人资料");
        }
    }
}
