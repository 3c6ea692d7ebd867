/*
 * Window that shows and changes the rights granted directly to one operator. Loading fills
 * cb_Operator from t_Operator in table order. Choosing an operator stores its ID and the held
 * right IDs as ",id,id,", then lists those rights. Add opens FrmD_ChooseRight with the held IDs
 * hidden, inserts one t_OperatorRight row per checked ID and reloads. Remove deletes each selected
 * right and reloads the same way.
 */
namespace RightManage 
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    using Frame;
    using Frame.Database;
    using RightManage;
    using Parameters;

    public partial class Frm_OperatorRight : FrmBaseFrame
    {
  
        public Frm_OperatorRight()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        private void btn_RightReturn_Click(object sender, System.EventArgs e)
        {
            mthReturn();
        }

        private void btn_AgencyReturn_Click(object sender, System.EventArgs e)
        {
            mthReturn();
        }

        private DataTable m_dtOperator;
        /// <summary>
        /// -1 means no operator has been chosen yet; Add does nothing while it stays -1.
        /// </summary>
        private int m_iOperatorID = -1;
        private string m_strHeld;

        private void mthReturn()
        {
            this.Close();
        }

        private void Frm_OperatorRight_Load(object sender, EventArgs e)
        {
            m_dtOperator = new db_Operator().SelectAll().Tables[0];
            foreach (DataRow r in m_dtOperator.Rows)
            {
                cb_Operator.Items.Add(r["操作员名称"] + "");
            }
        }

        /// <summary>Lists the rights the chosen operator holds directly (t_OperatorRight).</summary>
        private void cb_Operator_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo items were added in m_dtOperator row order, so the selected index is also the
            // row index.
            m_iOperatorID = Convert.ToInt32(m_dtOperator.Rows[cb_Operator.SelectedIndex]["操作员ID"]);
            m_strHeld = FrmD_ChooseRight.Held("SELECT 权限ID FROM t_OperatorRight WHERE 操作员ID = @p0", m_iOperatorID);
            FrmD_ChooseRight.FillRights(lv_Right, null, m_strHeld, true);
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            FrmD_ChooseRight frm = new FrmD_ChooseRight { _strNoShowRights = m_strHeld };
            // An empty _strRightIDs means nothing was checked; splitting it would give one ""
            // entry, which Convert.ToInt32 cannot parse.
            if (m_iOperatorID >= 0 && frm.ShowDialog() == DialogResult.OK && frm._strRightIDs != "")
            {
                foreach (string id in frm._strRightIDs.Split(','))
                {
                    new db_OperatorRight().Insert(new { 操作员ID = m_iOperatorID, 权限ID = Convert.ToInt32(id) });
                }
                // Calling the selection handler again refreshes m_strHeld as well as the list, so
                // the next Add hides the rights just granted.
                cb_Operator_SelectedIndexChanged(null, e);
            }
        }

        private void btn_Remove_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lv_Right.SelectedItems)
            {
                // Tag holds the 权限ID that FillRights stored, so each selected item deletes exactly
                // one grant of this operator.
                new db_OperatorRight().DeleteByCond("操作员ID = " + m_iOperatorID + " AND 权限ID = " + Convert.ToInt32(item.Tag));
            }
            if (m_iOperatorID >= 0)
            {
                cb_Operator_SelectedIndexChanged(null, e);
            }
        }
    }
}
