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
        /// <summary>
        /// "新增" adds an operator, "修改" edits the one of _intOperatorID.
        /// </summary>
        public string _strOperatorType;
        public int _intOperatorID;
        private string m_strChName;
        /// <summary>
        /// Index of the operator's role in m_dtRole (the rows of cb_Role), -1 for none.
        /// </summary>
        private int int_存在本机使用数组下标;
        private DataTable m_dtRole;
     
        public FrmD_InputOperator()
        {
            // Starts as empty text, not null, until an operator type is assigned.
            _strOperatorType = "";
            m_strChName = "操作员";
            // -1 means no array index has been chosen yet; any real index is 0 or more.
            int_存在本机使用数组下标 = -1;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void FrmD_InputOperator_Load(object sender, EventArgs e)
        {
            this.Text = _strOperatorType + m_strChName;
            m_dtRole = new db_Role().SelectAll().Tables[0];
            if (_strOperatorType == "修改")
            {
                DataRow op = base_db.dbFunction.GetDataSet("SELECT * FROM t_Operator WHERE 操作员ID = @p0", _intOperatorID).Tables[0].Rows[0];
                txt_Name.Text = Convert.ToString(op["操作员名称"]);
                txt_Password.Text = Convert.ToString(op["密码"]);
                DataTable dt = base_db.dbFunction.GetDataSet("SELECT 角色ID FROM t_OperatorRole WHERE 操作员ID = @p0", _intOperatorID).Tables[0];
                for (int i = 0; i < m_dtRole.Rows.Count && dt.Rows.Count > 0; i++)
                {
                    if (Convert.ToInt32(m_dtRole.Rows[i]["角色ID"]) == Convert.ToInt32(dt.Rows[0][0]))
                    {
                        int_存在本机使用数组下标 = i;
                    }
                }
            }
            foreach (DataRow r in m_dtRole.Rows)
            {
                cb_Role.Items.Add(Convert.ToString(r["角色名称"]));
            }
            cb_Role.SelectedIndex = int_存在本机使用数组下标;
        }

        /// <summary>
        /// Refuses a name another operator holds; else writes t_Operator and the operator's t_OperatorRole row.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            int count = 0;
            string name = txt_Name.Text.Trim();
            if (base_db.dbFunction.GetDataSet("SELECT 操作员ID FROM t_Operator WHERE 操作员名称 = @p0 AND 操作员ID <> @p1", name, _intOperatorID).Tables[0].Rows.Count > 0)
            {
                MessageBox.Show(m_strChName + "“" + name + "”已经存在！");
                this.DialogResult = DialogResult.None;
                return;
            }
            db_Operator db = new db_Operator();
            if (_strOperatorType == "新增")
            {
                db.Insert(new { 操作员名称 = name, 密码 = txt_Password.Text });
                _intOperatorID = Convert.ToInt32(base_db.dbFunction.GetDataSet("SELECT 操作员ID FROM t_Operator WHERE 操作员名称 = @p0", name).Tables[0].Rows[0][0]);
            }
            else
            {
                db.Update(new { 操作员ID = _intOperatorID, 操作员名称 = name, 密码 = txt_Password.Text });
            }
            int_存在本机使用数组下标 = cb_Role.SelectedIndex;
            base_db.dbFunction.ExecuteSQL("DELETE FROM t_OperatorRole WHERE 操作员ID = @p0", ref count, _intOperatorID);
            if (int_存在本机使用数组下标 >= 0)
            {
                new db_OperatorRole().Insert(new { 操作员ID = _intOperatorID, 角色ID = Convert.ToInt32(m_dtRole.Rows[int_存在本机使用数组下标]["角色ID"]) });
            }
        }
    }
}
