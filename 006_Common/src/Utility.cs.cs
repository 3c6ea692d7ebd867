using System.Collections.Generic;
using System.Data;
using Frame;

namespace Common
{
    /// <summary>
    /// Utility类：该类是一个辅助公用的类。
    /// </summary>
    public class Utility
    {
        public Utility()
        {
        }

        /// <summary>
        /// Pairs a Grid++Report field with the index of the column matched to it.
        /// </summary>
        private struct MatchColumn
        {
            public grproLib.IGRField grField;
            /// <summary>
            /// This is the index of the matched column, stored beside the field it belongs to.
            /// </summary>
            public int MatchColumnIndex;
        }

        /// <summary>
        /// 报表设置(公司名称、标题、脚注、样式)写入报表参数
        /// </summary>
        public static void SetReportSetting(grproLib.GridppReport report)
        {
            if (global_Set.printCompanyName == null)
                Frm_EditReport.LoadSetting();
            report.ParameterByName("公司名称").AsString = global_Set.printCompanyName;
            report.ParameterByName("标题1").AsString = global_Set.sReportTitle1;
            report.ParameterByName("标题2").AsString = global_Set.sReportTitle2;
            report.ParameterByName("脚注1").AsString = global_Set.sReportFootnote1;
            report.ParameterByName("脚注2").AsString = global_Set.sReportFootnote2;
            report.ParameterByName("样式").AsString = global_Set.sReportStyle;
        }

        /// <summary>
        /// 表格数据填入报表明细：列名按columnTexts显示，hide中的列不显示，
        /// isClear时只用show中的列，add中的列追加为空列
        /// </summary>
        public static void FillRecordToReport(grproLib.GridppReport report, DataTable dt, Dictionary<string, string> columnTexts,
            string[] hide, string[] show, string[] add, bool isClear)
        {
            report.PrepareRecordset();
            List<MatchColumn> list = new List<MatchColumn>();
            List<string> names = new List<string>();
            foreach (DataColumn col in dt.Columns)
            {
                names.Add(col.ColumnName);
            }
            if (isClear && show != null)
            {
                names = new List<string>(show);
            }
            if (add != null)
            {
                names.AddRange(add);
            }
            foreach (string name in names)
            {
                if (hide != null && System.Array.IndexOf(hide, name) >= 0)
                {
                    continue;
                }
                string text;
                if (columnTexts == null || !columnTexts.TryGetValue(name, out text))
                {
                    text = name;
                }
                list.Add(new MatchColumn { grField = report.FieldByName(text), MatchColumnIndex = dt.Columns.IndexOf(name) });
            }
            foreach (DataRow row in dt.Rows)
            {
                foreach (MatchColumn mc in list)
                {
                    mc.grField.Value = mc.MatchColumnIndex < 0 ? null : row[mc.MatchColumnIndex];
                }
                report.Post();
            }
        }
    }

}
