/*
 * Loads a Grid++ report template from a file and prepares it for output. It also keeps a
 * detail-grid description and the name of a subreport control with the report. The full
 * constructor checks that the file exists, creates the report object, loads the template, and then
 * applies category settings and parameter values. If the file is missing or the load throws, it
 * shows a message box and returns early, so the settings and parameters are never applied. With a
 * missing file, GridppReport stays null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Parameters;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Common
{
    public partial class o_Report
    {

        Dictionary<string, string> d分类 = new Dictionary<string, string>();
        Dictionary<string, string> d分类为何报表 = new Dictionary<string, string>();
        string[] strs控件;     
        string[] args;
        string reportPath = "";
        grproLib.GridppReport Gpt报表 = null;


        /// <summary>
        /// Empty default; the full constructor replaces it with the caller's object.
        /// </summary>
        o_DetailGrid dg = new o_DetailGrid();
        string Name_SubReportControl = "";

        /// <summary>
        ///  一个Report类对象
        ///  包含
        ///  Report类对象Gpt
        ///  明细表格对象数据
        /// </summary>
        public o_Report()
        {

        }


        /// <summary>
        /// 会生成具体含有明细表格的报表
        /// </summary>
        public o_Report(string path,Dictionary<string, string> d1, Dictionary<string, string> d2,o_DetailGrid details,string[] strs1,string[] strs2,     
            string name子报表控件名)
        {
            reportPath = path;
            d分类 = d1;
            d分类为何报表 = d2;
            strs控件 = strs1;
            args = strs2;
            Name_SubReportControl = name子报表控件名;

            // Assigned before the file check, so DetailGrid is available even when loading fails.
            dg = details;
            if (!File.Exists(reportPath))
            {
                MessageBox.Show("请设置报表模板路径:");
                return;
            }
            try
            {
                Gpt报表 = new grproLib.GridppReportClass();
                Gpt报表.LoadFromFile(reportPath);
            }
            catch (Exception)
            {
                MessageBox.Show("装入报表模板失败:" + reportPath);
                return;
            }

            //分类赋值
            SetReportCateProp();

        }

 
        void SetReportCateProp()
        {
            // Reached only after a successful load, because both failure paths return before this
            // call.
            Utility.SetReportSetting(Gpt报表, d分类, d分类为何报表);
            // Pairs names and values by index and stops at the shorter array; a null array skips
            // the loop. Example: three names and two values set only the first two parameters.
            for (int i = 0; strs控件 != null && args != null && i < strs控件.Length && i < args.Length; i++)
                Gpt报表.ParameterByName(strs控件[i]).AsString = args[i];
        }

        /// <summary>
        /// 获得明细
        /// </summary>
        public o_DetailGrid DetailGrid { get { return dg; } }

        /// <summary>
        /// 子报表的名字
        /// </summary>
        public string SubReportControlName { get { return Name_SubReportControl; } }




        /// <summary>
        /// 返回报表对象
        /// </summary>
        public grproLib.GridppReport GridppReport
        {
            get
            {
                return Gpt报表;
            }

        }
    }
}
