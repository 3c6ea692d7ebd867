/*
 * Role editor built on FrmEdit_Base, whose overrides the base calls. It loads role rows into
 * dg_Main and shows the current row's name and remark. It also saves new or changed roles and
 * deletes a role together with its links. The base supplies iNowPoint_base as the current row, and
 * the status "新增" marks a new record. db_Role adds no members of its own to base_db.
 */
namespace RightManage
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    using Frame;
    using Frame.Database;
    using Parameters;
 
    /// <summary>
    /// 角色输入窗口
    /// </summary>
    public partial class Frm_Role : FrmEdit_Base
    {
        /// <summary>
        /// 角色输入窗口的构造函数
        /// </summary >
        public Frm_Role()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        private void Frm_Role_Load(object sender, System.EventArgs e)
        {
        }

        private db_Role m_dbRole = new db_Role();
        private DataTable m_dtRole;

        protected override void Biz_QueryAll(string condition)
        {
            m_dtRole = m_dbRole.SelectByCondition(condition).Tables[0];
            dg_Main.DataSource = m_dtRole;
        }

        protected override DataRow GetItem(int i)
        {
            return m_dtRole != null && i < m_dtRole.Rows.Count ? m_dtRole.Rows[i] : null;
        }

        protected override void ShowTexts(int index)
        {
            txt_角色名称.Text = GetItem(index)["角色名称"] + "";
            txt_备注.Text = GetItem(index)["备注"] + "";
        }

        protected override bool SaveAll(string status)
        {
            // A new role is sent with 角色ID 0; a changed one carries the ID of the current grid
            // row, together with the trimmed name and the remark.
            object role = new { 角色ID = status == "新增" ? 0 : Convert.ToInt32(GetItem(iNowPoint_base)["角色ID"]), 角色名称 = txt_角色名称.Text.Trim(), 备注 = txt_备注.Text };
            return status == "新增" ? m_dbRole.Insert(role) : m_dbRole.Update(role);
        }

        /// <summary>Deletes the current role together with its rights and its operators' links to it.</summary>
        protected override bool Delete()
        {
            string cond = "角色ID = " + Convert.ToInt32(GetItem(iNowPoint_base)["角色ID"]);
            // Grants and operator links are deleted before the role, so no t_RoleRight or
            // t_OperatorRole row keeps its ID; only the last delete's result is returned.
            new db_RoleRight().DeleteByCond(cond);
            new db_OperatorRole().DeleteByCond(cond);
            return m_dbRole.DeleteByCond(cond);
        }

        protected override void Load_AllFieldTo(ComboBox comboBox)
        {
            // These are the same two columns that ShowTexts displays.
            comboBox.Items.AddRange(new object[] { "角色名称", "备注" });
        }

        protected override void SumInfo()
        {
            txt_Sum.Text = "共 " + itemCount_base + " 个角色";
        }
    }
}

namespace Parameters
{
    using System;

    using Frame;
    using Frame.Database;

    /// <summary>
    /// 角色信息数据库操作声明类
    /// </summary>
    public class db_Role : base_db
    {
        /// <summary>
        /// 角色信息数据库操作声明类的构造函数
        /// </summary>
        public db_Role()
        {
        }
    }
}
