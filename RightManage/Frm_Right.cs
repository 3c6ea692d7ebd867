/*
 * Edit window that assigns rights to roles by drag and drop. Biz_QueryAll loads roles into
 * dg_Main, and GetItem reads them back by row index. ShowTexts records the current role ID and
 * splits every right between grp (held in t_RoleRight) and nxpRight (the rest). Dragging an item
 * across inserts or deletes the matching t_RoleRight row and then moves the item. Both lists thus
 * stay in step with the table without a reload.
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
    using Parameters;
    using RightManage;

    using DevComponents.DotNetBar;


    public partial class Frm_Right : FrmEdit_Base
    {
 
        public Frm_Right()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        protected override void Load_AllFieldTo(ComboBox combo)
        {
        }
  
        private void grp_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // DragEnter must allow Move, or the drop is refused and lv_DragDrop never runs.
            e.Effect = DragDropEffects.Move;
        }

        private void nxpRight_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private DataTable m_dtRole;
        /// <summary>
        /// -1 until ShowTexts has shown a role; lv_DragDrop ignores drops while it stays -1.
        /// </summary>
        private int m_iRoleID = -1;

        protected override void Biz_QueryAll(string condition)
        {
            m_dtRole = new db_Role().SelectByCondition(condition).Tables[0];
            dg_Main.DataSource = m_dtRole;
        }

        protected override DataRow GetItem(int i)
        {
            // Past the last row, or before any query has run, this returns null instead of
            // throwing.
            return m_dtRole != null && i < m_dtRole.Rows.Count ? m_dtRole.Rows[i] : null;
        }

        /// <summary>grp lists the rights the role holds (t_RoleRight), nxpRight the others.</summary>
        protected override void ShowTexts(int index)
        {
            DataRow row = GetItem(index);
            m_iRoleID = Convert.ToInt32(row["角色ID"]);
            lb_Role.Text = row["角色名称"] + "";
            string held = FrmD_ChooseRight.Held("SELECT 权限ID FROM t_RoleRight WHERE 角色ID = @p0", m_iRoleID);
            FrmD_ChooseRight.FillRights(grp, null, held, true);
            FrmD_ChooseRight.FillRights(nxpRight, null, held, false);
        }

        private void lv_ItemDrag(object sender, ItemDragEventArgs e)
        {
            ((ListView)sender).DoDragDrop(e.Item, DragDropEffects.Move);
        }

        /// <summary>A right dropped on grp is granted to the role, one dropped on nxpRight is taken from it.</summary>
        private void lv_DragDrop(object sender, DragEventArgs e)
        {
            ListViewItem item = (ListViewItem)e.Data.GetData(typeof(ListViewItem));
            // A drop back onto the source list, or one made before a role is shown, changes
            // nothing.
            if (item == null || item.ListView == sender || m_iRoleID < 0)
            {
                return;
            }
            // Tag is the 权限ID string FillRights stored on the item.
            int rightID = Convert.ToInt32(item.Tag);
            if (sender == grp)
            {
                new db_RoleRight().Insert(new { 角色ID = m_iRoleID, 权限ID = rightID });
            }
            else
            {
                new db_RoleRight().DeleteByCond("角色ID = " + m_iRoleID + " AND 权限ID = " + rightID);
            }
            // A ListViewItem can belong to only one ListView, so it must be removed from its old
            // list before being added to the target.
            item.ListView.Items.Remove(item);
            ((ListView)sender).Items.Add(item);
        }

    }
}
