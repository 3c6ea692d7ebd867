namespace RightManage
{
    using System;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    using Frame;
    using Frame.Database;
 
    /// <summary>
    /// 权限类别输入窗口
    /// </summary>
    public partial class Frm_Role : FrmEdit_Base
    {
        /// <summary>
        /// 权限类别输入窗口的构造函数
        /// </summary >
        public Frm_Role()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form loads but does nothing; the setup happens in InitializeComponent in
        /// the constructor.
        /// </summary>
        private void Frm_Role_Load(object sender, System.EventArgs e)
        {
        }
    }
}

namespace Parameters
{
    using System;

    using Frame;
    using Frame.Database;

    /// <summary>
    /// 操作员信息数据库操作声明类
    /// </summary>
    public class db_Role : base_db
    {
        /// <summary>
        /// 操作员信息数据库操作声明类的构造函数
        /// </summary>
        public db_Role()
        {
        }
    }
}
