namespace RightManage
{
    using System;
    using System.Windows.Forms;

    using Frame.Database;
    using DevComponents.DotNetBar;
    using Parameters;

    public partial class FrmQ_Operator
    {
        private string m_strChName;
        internal bool m_IsNew;
        private ButtonX btnInput;
        private ButtonX btnEdit;
        private ButtonX btnDel;
        private DataGridView dgvOperator;

        /// <summary>Builds the window and lists the operators.</summary>
        private void InitializeBLLDAL()
        {
            this.InitializeComponent();
            mthRefresh();
        }

        private void mthRefresh()
        {
            dgvOperator.DataSource = base_db.dbFunction.GetDataSet("SELECT 操作员ID, 操作员名称, IFNULL((SELECT 角色名称 FROM t_Role JOIN t_OperatorRole x USING (角色ID)"
                + " WHERE x.操作员ID = o.操作员ID), '') AS 角色名称 FROM t_Operator o ORDER BY 操作员ID").Tables[0];
        }

        private void mthInput()
        {
            mthEdit(true);
        }

        /// <summary>Adds an operator (isNew) or edits the current one through FrmD_InputOperator.</summary>
        private void mthEdit(bool isNew)
        {
            if (!isNew && dgvOperator.CurrentRow == null)
            {
                return;
            }
            FrmD_InputOperator frm = new FrmD_InputOperator { _strOperatorType = isNew ? "新增" : "修改",
                _intOperatorID = isNew ? 0 : Convert.ToInt32(dgvOperator.CurrentRow.Cells["操作员ID"].Value) };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                mthRefresh();
            }
        }

        private void mthDelete()
        {
            if (dgvOperator.CurrentRow == null || MessageBox.Show("确定要删除" + m_strChName + "“" + dgvOperator.CurrentRow.Cells["操作员名称"].Value + "”吗？",
                "删除", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            string cond = "操作员ID = " + Convert.ToInt32(dgvOperator.CurrentRow.Cells["操作员ID"].Value);
            new db_OperatorRole().DeleteByCond(cond);
            new db_OperatorRight().DeleteByCond(cond);
            new db_Operator().DeleteByCond(cond);
            mthRefresh();
        }

        private void InitializeComponent()
        {
            Panel tool = new Panel { Dock = DockStyle.Top, Height = 36 };
            this.btnInput = Frame.CommonX.Add(tool, new ButtonX(), "", "新增", 6, 6, 75, 24);
            this.btnEdit = Frame.CommonX.Add(tool, new ButtonX(), "", "修改", 88, 6, 75, 24);
            this.btnDel = Frame.CommonX.Add(tool, new ButtonX(), "", "删除", 170, 6, 75, 24);
            this.btnInput.Click += this.btnInput_Click;
            this.btnEdit.Click += this.btnEdit_Click;
            this.btnDel.Click += this.btnDel_Click;
            this.dgvOperator = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, ReadOnly = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            this.dgvOperator.MouseDoubleClick += this.dgvOperator_MouseDoubleClick;
            this.panel_Main.Controls.AddRange(new Control[] { this.dgvOperator, tool });
        }
    }
}
