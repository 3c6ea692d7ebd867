/*
 * Describes the detail table of a report: where its rows come from and how its columns are shown.
 * Each data constructor stores either a SQL string or a DataTable and records which one in m_Type.
 * Reading DataSourceType therefore tells whether ReportSQL or ReportDataTable holds the data; the
 * other stays null. The column title map, the shown and hidden column lists, the extra arguments
 * and the rebuild-columns flag are stored as given and exposed read-only through properties.
 */
using System.Collections.Generic;
using System.Data;
using Parameters;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Common
{
    public class o_DetailGrid
    {

        string str_报表某控件一个SQL;
        DataTable dt明细类的DataTable;
        /// <summary>
        /// Starts as an empty map, but both data constructors replace it with the caller's
        /// dictionary, which may be null.
        /// </summary>
        Dictionary<string, string> d列标题 = new Dictionary<string, string>();
        string[] strs控件;
        string[] args;
        string[] str_传入不显示的列标题;
        bool b清空后重新添加列;

        /// <summary>
        /// With the parameterless constructor this stays at the enum's zero value, Type_未设置
        /// (CommonTypes.cs), while the SQL is null.
        /// </summary>
        DataSourceType m_Type;

        /// <summary>
        /// 明细类对象
        /// 包括一个表格对象和一个SQL语句
        /// </summary>
        public o_DetailGrid()
        {
           
            
        }

        //建立类的时候
        public o_DetailGrid(string detail_strSQL, Dictionary<string, string> cates, string[] labs, string[] exceptCateHeader, string[] args, bool firstRemove)
        {
            // Only the SQL field is set here; the DataTable field stays null.
            m_Type = DataSourceType.Type_传入SQL语句;
            str_报表某控件一个SQL = detail_strSQL;
            d列标题 = cates;
            strs控件 = labs;
            this.args = args;
            str_传入不显示的列标题 = exceptCateHeader;
            b清空后重新添加列 = firstRemove;
        }

        public o_DetailGrid(DataTable detail_dt, Dictionary<string, string> cates, string[] labs, string[] exceptCateHeader, string[] args, bool firstRemove)
        {
            // Only the DataTable is kept here; the SQL field stays null.
            m_Type = DataSourceType.Type_传入DataTable;
            dt明细类的DataTable = detail_dt;
            d列标题 = cates;
            strs控件 = labs;
            this.args = args;
            str_传入不显示的列标题 = exceptCateHeader;
            b清空后重新添加列 = firstRemove;
        }

        // 属性
        public string ReportSQL { get { return str_报表某控件一个SQL; } }
        public DataTable ReportDataTable { get { return dt明细类的DataTable; } }
        public Dictionary<string, string> ColumnTexts { get { return d列标题; } }
        public string[] HideColumnList { get { return str_传入不显示的列标题; } }
        public string[] ShowColumnList { get { return strs控件; } }
        /// <summary>
        /// Returns the args array passed to the constructor.
        /// </summary>
        public string[] AddColumnList { get {return args;  } }
        public bool Is_将所有列清空后重新添加列 { get { return b清空后重新添加列; } }

        public DataSourceType DataSourceType { get { return m_Type; } }
    }
}
