/*
 * The menu rights are read from the XML file named by global_Set.xml_RightFile into a static
 * cache. The file is read again only when forced or when that setting points elsewhere. Narrow
 * copies the matching rows, sorted by level and then order, optionally keeping only rights the
 * operator holds. Those held rights come from a database query that unions direct grants with
 * grants through roles.
 */
namespace Parameters
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Frame;

    /// <summary>The rights are the rows of the rights XML; the database holds the grants.</summary>
    public partial class db_Right
    {
        private static DataSet xmlRights;
        private static string xmlRightsFile;

        private static DataTable ReadRights(bool forceRead)
        {
            // The file name is compared too, so changing global_Set.xml_RightFile invalidates the
            // cache without a forced read.
            if (forceRead || xmlRights == null || xmlRightsFile != global_Set.xml_RightFile)
            {
                DataSet ds = new DataSet();
                DataTable table = ds.Tables.Add("Right");
                foreach (string name in new[] { "权限ID", "菜单层次", "菜单顺序", "上级菜单ID", "是否模式窗口", "是否MDI窗口" })
                {
                    // The columns are declared int before ReadXml, so InferSchema keeps them
                    // numeric. Sorting by 菜单顺序 then puts 10 after 9; with inferred string columns
                    // "10" would sort before "9".
                    table.Columns.Add(name, typeof(int));
                }
                ds.ReadXml(global_Set.xml_RightFile, XmlReadMode.InferSchema);
                xmlRights = ds;
                xmlRightsFile = global_Set.xml_RightFile;
            }
            return xmlRights.Tables["Right"];
        }

        private static DataSet Narrow(DataTable table, string strFilter, ICollection<int> held)
        {
            // Clone copies only the schema, so the cached table is never altered; rows are
            // imported one by one into the copy.
            DataTable result = table.Clone();
            foreach (DataRow row in table.Select(strFilter, "菜单层次, 菜单顺序"))
            {
                if (held == null || held.Contains(Convert.ToInt32(row["权限ID"])))
                {
                    result.ImportRow(row);
                }
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(result);
            return ds;
        }

        public DataSet AllMenuInXML(string strCondition)
        {
            return Narrow(ReadRights(false), strCondition, null);
        }

        /// <summary>The rights the operator holds directly or through a role, narrowed by strFilter.</summary>
        public DataSet SelectOperatorRightByCond(string strOperatorID, string strFilter, bool forceRead)
        {
            // The single argument fills both @p0 uses. UNION, and then the HashSet, collapse a
            // right held both directly and through a role into one entry.
            DataSet ds = dbFunction.GetDataSet("SELECT 权限ID FROM t_OperatorRight WHERE 操作员ID = @p0 UNION "
                + "SELECT r.权限ID FROM t_RoleRight r JOIN t_OperatorRole o ON o.角色ID = r.角色ID WHERE o.操作员ID = @p0", strOperatorID);
            HashSet<int> held = new HashSet<int>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                held.Add(Convert.ToInt32(row[0]));
            }
            return Narrow(ReadRights(forceRead), strFilter, held);
        }
    }
}
