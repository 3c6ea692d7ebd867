/*
 * Dialog that adds or edits one operator and that operator's single role. On load in "修改" mode it
 * reads the name, password and role ID in one query. It then fills cb_Role from all roles and
 * preselects the row whose 角色ID matches. On OK it refuses a name another operator already uses,
 * and inserts or updates t_Operator. It then replaces the operator's t_OperatorRole rows with at
 * most one row, for the chosen role.
 */
namespace RightManage 
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    using Frame;
    using Frame.Database;
    using Parameters;

    public partial class FrmD_InputOperator : FrmBaseDialog
    {
        /// <summary>The operator that _strOperatorType "修改" edits.</summary>
        public int _intOperatorID;
        private string m_strChName;
        /// <summary>Row of the operator's role in m_dtRole and cb_Role, -1 for none.</summary>
        private int int_角色下标;
        private DataTable m_dtRole;
     
        public FrmD_InputOperator()
        {
            _strOperatorType = "";
            m_strChName = "操作员";
            // Starting at -1 leaves cb_Role with no selection when no role row matches, as for a
            // new operator.
            int_角色下标 = -1;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void FrmD_InputOperator_Load(object sender, EventArgs e)
        {
            this.Text = _strOperatorType + m_strChName;
            string role = "";
            if (_strOperatorType == "修改")
            {
                // The subquery returns the operator's 角色ID; with no t_OperatorRole row it yields
                // DBNull, which becomes "" in role, so no combo row matches.
                DataRow op = base_db.dbFunction.GetDataSet("SELECT 操作员名称, 密码, (SELECT 角色ID FROM t_OperatorRole r WHERE r.操作员ID = o.操作员ID)"
                    + " FROM t_Operator o WHERE 操作员ID = @p0", _intOperatorID).Tables[0].Rows[0];
                txt_Name.Text = op[0] + "";
                txt_Password.Text = op[1] + "";
                role = op[2] + "";
            }
            m_dtRole = new db_Role().SelectAll().Tables[0];
            foreach (DataRow r in m_dtRole.Rows)
            {
                if (r["角色ID"] + "" == role)
                {
                    // The index is taken before Add, so it is the position the matching role is
                    // about to take; cb_Role items stay in m_dtRole row order, and btn_Ok_Click
                    // relies on that to map the selection back to a 角色ID.
                    int_角色下标 = cb_Role.Items.Count;
                }
                cb_Role.Items.Add(r["角色名称"] + "");
            }
            cb_Role.SelectedIndex = int_角色下标;
        }

        /// <summary>Refuses a name another operator holds; else writes t_Operator and the operator's t_OperatorRole row.</summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string name = txt_Name.Text.Trim();
            // The operator's own ID is excluded, so editing an operator and keeping its name
            // passes this check.
            if (base_db.dbFunction.GetDataSet("SELECT 操作员ID FROM t_Operator WHERE 操作员名称 = @p0 AND 操作员ID <> @p1", name, _intOperatorID).Tables[0].Rows.Count > 0)
            {
                MessageBox.Show(m_strChName + "“" + name + "”已经存在！");
                // DialogResult None keeps the dialog open after the message, so the user can
                // change the name.
                this.DialogResult = DialogResult.None;
                return;
            }
            object op = new { 操作员ID = _intOperatorID, 操作员名称 = name, 密码 = txt_Password.Text };
            if (_strOperatorType == "新增")
            {
                new db_Operator().Insert(op);
                // SQLite's last_insert_rowid() gives the ID just assigned, so the role row below
                // links to the new operator rather than to the initial _intOperatorID.
                _intOperatorID = Convert.ToInt32(base_db.dbFunction.GetDataSet("SELECT last_insert_rowid()").Tables[0].Rows[0][0]);
            }
            else
            {
                new db_Operator().Update(op);
            }
            int_角色下标 = cb_Role.SelectedIndex;
            // Deleting before inserting keeps at most one role row per operator, and a cleared
            // combo (-1) leaves the operator with none.
            new db_OperatorRole().DeleteByCond("操作员ID = " + _intOperatorID);
            if (int_角色下标 >= 0)
            {
                new db_OperatorRole().Insert(new { 操作员ID = _intOperatorID, 角色ID = Convert.ToInt32(m_dtRole.Rows[int_角色下标]["角色ID"]) });
            }
        }
    }
}
