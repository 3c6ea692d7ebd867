/*
 * Helpers that push data into a report object: SetReportSetting fills its header and footer
 * parameters, and FillRecordToReport copies DataTable rows into its recordset. MatchColumn pairs a
 * report field with the index of the DataTable column it reads from.
 */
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

        private struct MatchColumn
        {
            public grproLib.IGRField grField;
            public int MatchColumnIndex;
        }

        public static void SetReportSetting(grproLib.GridppReport report, params Dictionary<string, string>[] ds)
        {
            // The settings loader runs only while the company name is still null.
            if (global_Set.printCompanyName == null)
                Frm_EditReport.LoadSetting();
            string[] names = { "公司名称", "标题1", "标题2", "脚注1", "脚注2", "样式" };
            string[] values = { global_Set.printCompanyName, global_Set.sReportTitle1, global_Set.sReportTitle2,
                global_Set.sReportFootnote1, global_Set.sReportFootnote2, global_Set.sReportStyle };
            for (int i = 0; i < names.Length; i++)
                report.ParameterByName(names[i]).AsString = values[i];
            // Extra dictionaries are applied in order after the fixed six, so a later key
            // overwrites earlier values, fixed ones included.
            foreach (Dictionary<string, string> d in ds)
                foreach (KeyValuePair<string, string> kv in d)
                    report.ParameterByName(kv.Key).AsString = kv.Value;
        }

        public static void FillRecordToReport(grproLib.GridppReport report, DataTable dt, Dictionary<string, string> columnTexts,
            string[] hide, string[] show, string[] add, bool isClear)
        {
            report.PrepareRecordset();
            List<MatchColumn> list = new List<MatchColumn>();
            // With isClear and a show list, only the listed names are used; otherwise every
            // DataTable column is used and show is ignored, and add names are appended either way.
            List<string> names = new List<string>(isClear && show != null ? show : new string[0]);
            if (!(isClear && show != null))
                foreach (DataColumn col in dt.Columns)
                    names.Add(col.ColumnName);
            names.AddRange(add ?? new string[0]);
            foreach (string name in names)
            {
                string text;
                if (hide != null && System.Array.IndexOf(hide, name) >= 0)
                    continue;
                if (columnTexts == null || !columnTexts.TryGetValue(name, out text))
                    text = name;
                // Example: columns A and B with hide {B} and add {C} give field A at index 0 and
                // field C at index -1; a name missing from columnTexts is used as its own field
                // name.
                list.Add(new MatchColumn { grField = report.FieldByName(text), MatchColumnIndex = dt.Columns.IndexOf(name) });
            }
            foreach (DataRow row in dt.Rows)
            {
                // Index -1 means the name is not a DataTable column, so that field gets null for
                // every row.
                foreach (MatchColumn mc in list)
                    mc.grField.Value = mc.MatchColumnIndex < 0 ? null : row[mc.MatchColumnIndex];
                // Post is called once per row, after all of that row's fields are set.
                report.Post();
            }
        }
    }

}
