/*
 * Data classes for rights and operators on top of base_db. db_Right reads rights as menu data, and
 * all of its overloads lead to AllMenuInXML or the operator-filtered SelectOperatorRightByCond.
 * Its DeleteByCond removes grants from both the operator and role grant tables. db_Operator checks
 * a login by name and password, and db_OperatorRole holds the operator-to-role links. Each of
 * these classes calls program.Startup() from its static constructor, which the runtime runs once,
 * before the class is first used. The file also holds the FrmQ_Operator list window, whose buttons
 * pass to the base frame's input, edit and delete methods.
 */
namespace Parameters 
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Frame;
    using Frame.Database;
    using Microsoft.Win32;
    using RightManage;

    /// <summary>
    /// 权限类别
    /// t_Right:0
    /// </summary>
    public partial class db_Right : base_db
    {
        static db_Right()
        {
            // The runtime runs a static constructor once, before the first instance or static
            // member of db_Right is used.
            program.Startup();
        }

        public db_Right()
        {
            this.strErrorReport = @"www.dorvotia.com";
        }
 
                
        /// <summary>
        /// Deletes the grants (t_OperatorRight, t_RoleRight) strCondition names; true when one was.
        /// </summary>
        public bool DeleteByCond(string strCondition) 
        {
            int n1 = 0, n2 = 0;
            // The same strCondition text is applied to both tables, so every column it names must
            // exist in each of them.
            dbFunction.ExecuteSQL("DELETE FROM t_OperatorRight WHERE " + strCondition, ref n1);
            dbFunction.ExecuteSQL("DELETE FROM t_RoleRight WHERE " + strCondition, ref n2);
            // n1 and n2 receive the counts through the ref arguments; true means at least one
            // grant was removed from either table.
            return n1 + n2 > 0;
        }		

        public DataSet SelectAll() 
        {
            //主要用于权限管理，显示所有菜单
            return this.AllMenuInXML();
        }

        public DataSet SelectByCondition(string strCondition) 
        {
            //主要用于权限管理，显示所有菜单
            return this.AllMenuInXML(strCondition);
        }

        #region 所有跟权限相关的

        public DataSet AllMenuInXML()
        {
            // A null condition reaches the overload that takes one; FillRights passes null in the
            // same way to list every right.
            return this.AllMenuInXML(null);
        }

        /// <summary>
        /// 获取操作员已经拥有的权限中，菜单类型的数据
        /// </summary>
        /// <param name="strOperatorID">操作员ID</param>
        /// <returns>数据集</returns>
        public DataSet SelectAllMenu(string strOperatorID)
        {
            // Narrows the operator's rights to those whose 权限类别 is '菜单'.
            return this.SelectOperatorRightByCond(strOperatorID, "权限类别 = '菜单'" );
        }

        /// <summary>
        /// 获取相应操作员的权限
        /// </summary>
        /// <param name="strOperatorID">操作员ID</param>
        /// <returns>右权限表数据集</returns>
        public DataSet SelectAllByOperator(string strOperatorID)
        {
            return SelectOperatorRightByCond(strOperatorID, null);
        }

        /// <summary>
        /// 获取相应操作员的权限
        /// </summary>
        /// <param name="strOperatorID">操作员ID</param>
        /// <returns>右权限表数据集</returns>
        public DataSet SelectAllByOperator_强制读取(string strOperatorID)
        {
            // Same as SelectAllByOperator except that it passes true as the third argument.
            return SelectOperatorRightByCond(strOperatorID, null, true);
        }

        /// <summary>
        /// 返回特定操作员的权限
        /// </summary>
        /// <param name="strOperatorID">操作员ID</param>
        /// <param name="strFilter">过滤条件</param>
        /// <returns>数据集</returns>
        public DataSet SelectOperatorRightByCond( string strOperatorID, string strFilter)
        {
   
            // Both SelectAllByOperator and SelectAllMenu arrive here, so false is their third
            // argument.
            return this.SelectOperatorRightByCond(strOperatorID, strFilter, false);
        }
        #endregion

    }

    /// <summary>
    /// 操作员
    /// t_Operator:0
    /// </summary>
    public class db_Operator : base_db
    {
        static db_Operator()
        {
            program.Startup();
        }

        public db_Operator()
        {

        }

        /// <summary>The operator's row when name and password match, else null.</summary>
        public DataRow CheckPassword(string strName, string strPassword)
        {
            // Name and password go in as @p0 and @p1, and a match needs the password exactly as
            // stored.
            DataSet ds = dbFunction.GetDataSet("SELECT * FROM t_Operator WHERE 操作员名称 = @p0 AND 密码 = @p1", strName, strPassword);
            // A null DataSet and an empty result both give null; if several rows match, the first
            // one is returned.
            return ds == null || ds.Tables[0].Rows.Count == 0 ? null : ds.Tables[0].Rows[0];
        }

    }

    /// <summary>
    /// 操作员角色表
    /// t_OperatorRole:0
    /// </summary>
    public class db_OperatorRole : base_db
    {
        static db_OperatorRole()
        {
            program.Startup();
        }

        public db_OperatorRole()
        {

        }

    }
}

namespace RightManage 
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    using Frame;
    using Frame.Database;

    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    public partial class FrmQ_Operator : FrmBaseFrame
    {
 
        public FrmQ_Operator()
        {
            m_strChName = "操作员";
            InitializeBLLDAL();

        }

        private void btnInput_Click(object sender, System.EventArgs e)
        {
            // m_IsNew is set to true before mthInput, while the edit path calls mthEdit(false)
            // instead.
            m_IsNew = true;
            mthInput();
        }

        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            mthEdit(false);
        }

        private void btnDel_Click(object sender, System.EventArgs e)
        {
            mthDelete();
        }
                
        private void dgvOperator_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A grid double-click raises the edit button's click, so both routes end in
            // mthEdit(false).
            btnEdit.PerformClick();
        }
    }
}
