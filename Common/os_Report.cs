/*
 * Collects o_Report objects in a list in the order they are added. get_osReport returns the list
 * itself, so the caller's changes show up here.
 */
using System.Collections.Generic;
using Parameters;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Common
{
    public class os_Report
    {

      
        /// <summary>
        /// 生成包含主报表文件的一个属性
        /// </summary>
        public List<o_Report> get_osReport()
        {
            return li_报表;
        }

       List<o_Report> li_报表 = new List<o_Report>();

       public bool Add(o_Report rep)
        {

            // Accepts null and duplicates.
            li_报表.Add(rep);
            return true;

        }

      

    }
}
