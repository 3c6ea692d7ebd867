namespace RightManage
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using Frame.Database;
    using DevComponents.DotNetBar;
    using Parameters;

    public partial class FrmQ_Operator
    {
        private string m_strChName;
        /// <summary>
        /// Set once an operator has been added through this window.
        /// </summary>
        internal bool m_NewAtx;
        private db_Operator m_dbOperator;
        private db_OperatorRole m_dbOperatorRole;
        private db_OperatorRight m_dbOperatorRight;
        private Panel panel_Tool;
        private ButtonX btnInput;
        private ButtonX btnEdit;
        private ButtonX btnDel;
        private DataGridView xpEx;

        /// <summary>
        /// Builds the window (its constructor calls only this) and the db objects, and lists the operators.
        /// </summary>
        private void InitializeBLLDAL()
        {
            this.InitializeComponent();
            m_dbOperator = new db_Operator();
            m_dbOperatorRole = new db_OperatorRole();
            m_dbOperatorRight = new db_OperatorRight();
            mthRefresh();
        }

        private void mthRefresh()
        {
            xpEx.DataSource = base_db.dbFunction.GetDataSet("SELECT 操作员ID, 操作员名称, IFNULL((SELECT r.角色名称 FROM t_Role r JOIN t_OperatorRole x"
                + " ON r.角色ID = x.角色ID WHERE x.操作员ID = o.操作员ID), '') AS 角色名称 FROM t_Operator o ORDER BY 操作员ID").Tables[0];
        }

        private void mthInput()
        {
            mthEdit(true);
        }

        /// <summary>
        /// Adds an operator (isNew) or edits the current one through FrmD_InputOperator.
        /// </summary>
        private void mthEdit(bool isNew)
        {
            FrmD_InputOperator frm = new FrmD_InputOperator();
            frm._strOperatorType = isNew ? "新增" : "修改";
            if (!isNew)
            {
                if (xpEx.CurrentRow == null)
                {
                    return;
                }
                frm._intOperatorID = Convert.ToInt32(xpEx.CurrentRow.Cells["操作员ID"].Value);
            }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                mthRefresh();
            }
        }

        private void mthDelete()
        {
            if (xpEx.CurrentRow == null || MessageBox.Show("确定要删除" + m_strChName + "“" + xpEx.CurrentRow.Cells["操作员名称"].Value + "”吗？",
                "删除", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            string cond = "操作员ID = " + Convert.ToInt32(xpEx.CurrentRow.Cells["操作员ID"].Value);
            m_dbOperatorRole.DeleteByCond(cond);
            m_dbOperatorRight.DeleteByCond(cond);
            m_dbOperator.DeleteByCond(cond);
            mthRefresh();
        }

        private void InitializeComponent()
        {
            this.btnInput = new ButtonX { Name = "btnInput", Text = "新增", Location = new Point(6, 6), Size = new Size(75, 24) };
            this.btnEdit = new ButtonX { Name = "btnEdit", Text = "修改", Location = new Point(88, 6), Size = new Size(75, 24) };
            this.btnDel = new ButtonX { Name = "btnDel", Text = "删除", Location = new Point(170, 6), Size = new Size(75, 24) };
            this.btnInput.Click += new EventHandler(this.btnInput_Click);
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            this.panel_Tool = new Panel { Name = "panel_Tool", Dock = DockStyle.Top, Size = new Size(800, 36) };
            this.panel_Tool.Controls.AddRange(new Control[] { this.btnInput, this.btnEdit, this.btnDel });
            this.xpEx = new DataGridView { Name = "xpEx", Dock = DockStyle.Fill, AllowUserToAddRows = false, ReadOnly = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            this.xpEx.MouseDoubleClick += new MouseEventHandler(this.xpEx_ItemDoubleClick);
            this.panel_Main.Controls.Add(this.xpEx);
            this.panel_Main.Controls.Add(this.panel_Tool);
            this.Name = "FrmQ_Operator";
            this.Text = "操作员";
        }
    }
}
