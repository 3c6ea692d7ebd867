/*
 * Data classes for the operator-to-right and role-to-right grant tables, adding no members to
 * base_db; each static constructor calls program.Startup() once, before that class is first used.
 */
namespace Parameters 
{
    using System.Data.SqlClient;

    using Frame;
    using Frame.Database;
    using Microsoft.Win32;

    /// <summary>
    /// 操作员权限
    /// t_OperatorRight:50
    /// </summary>
    public class db_OperatorRight : base_db
    {
        static db_OperatorRight()
        {
            program.Startup();
        }

        public db_OperatorRight()
        {

        }
    }

    /// <summary>
    /// 角色权限
    /// t_RoleRight:50
    /// </summary>
    public class db_RoleRight : base_db
    {
        static db_RoleRight()
        {
            program.Startup();
        }

        public db_RoleRight()
        {

        }
    }
}
