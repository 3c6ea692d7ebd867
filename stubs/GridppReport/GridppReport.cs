// Stand-in for the report engine (grproLib) and its designer (grdesLib, AxgrdesLib): a template is a text file
// kept whole; preview shows the template's name, its parameters and the data rows in a window; Print writes the
// same text to "<template>.print.txt" in the report folder.
namespace grproLib
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;

    public interface IGRField { object Value { get; set; } }

    public interface IGRParameter { string AsString { get; set; } }

    public class GridppReportClass : GridppReport
    {
    }

    public class GridppReport
    {
        class Item : IGRField, IGRParameter
        {
            public string Name;
            public object Value { get; set; }
            public string AsString { get { return Convert.ToString(Value); } set { Value = value; } }
        }

        public string Text = "";
        List<Item> parameters = new List<Item>(), fields = new List<Item>();
        List<object[]> rows = new List<object[]>();

        public string FileName { get; private set; }

        public void LoadFromFile(string fileName) { Text = File.ReadAllText(FileName = fileName); }

        public void SaveToFile(string fileName) { File.WriteAllText(FileName = fileName, Text); }

        static Item Find(List<Item> list, string name)
        {
            Item item = list.Find(i => i.Name == name);
            if (item == null)
                list.Add(item = new Item { Name = name });
            return item;
        }

        public IGRParameter ParameterByName(string name) { return Find(parameters, name); }

        public IGRField FieldByName(string name) { return Find(fields, name); }

        public void PrepareRecordset() { fields.Clear(); rows.Clear(); }

        public void Post() { rows.Add(fields.ConvertAll(f => f.Value).ToArray()); }

        string Render()
        {
            string s = "报表: " + Path.GetFileNameWithoutExtension(FileName) + "\r\n";
            parameters.ForEach(p => s += p.Name + ": " + p.AsString + "\r\n");
            s += "\r\n" + string.Join("\t", fields.ConvertAll(f => f.Name)) + "\r\n";
            rows.ForEach(r => s += string.Join("\t", Array.ConvertAll(r, v => v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd") : Convert.ToString(v))) + "\r\n");
            return s;
        }

        public void PrintPreview(bool showModal)
        {
            Form f = new Form { Text = "打印预览 - " + Path.GetFileName(FileName), Width = 800, Height = 500 };
            TextBox box = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Text = Render() };
            f.Controls.Add(box);
            f.Shown += (s, e) => box.Select(0, 0);
            if (showModal)
                f.ShowDialog();
            else
                f.Show();
        }

        /// <summary>
        /// Unlike the report engine, which prints to a printer and offers a printer dialog, this
        /// stub appends text to a file and, when showPrintDialog is true, only asks OK or Cancel in
        /// a message box.
        /// </summary>
        public void Print(bool showPrintDialog)
        {
            string file = Path.ChangeExtension(FileName, ".print.txt");
            if (!showPrintDialog || MessageBox.Show("打印到 " + file, "打印", MessageBoxButtons.OKCancel) == DialogResult.OK)
                File.AppendAllText(file, Render() + "\r\n");
        }
    }
}

namespace grdesLib
{
    public enum GRDesignerAction { dsaUndo, dsaRedo, dsaCut, dsaCopy, dsaPaste, dsaDelete, dsaSelectAll }

    public enum GRDesignerWindowLayout { wlSysAssist, wlUserAssist }
}

namespace AxgrdesLib
{
    using grdesLib;
    using grproLib;
    using System.Windows.Forms;

    public class AxGRDesigner : Control
    {
        TextBox box = new TextBox { Name = "txt_Template", Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, AcceptsTab = true };
        GridppReport report;

        public AxGRDesigner()
        {
            Controls.Add(box);
            box.TextChanged += (s, e) => report.Text = box.Text;
        }

        protected override void OnLayout(LayoutEventArgs e) { box.Bounds = ClientRectangle; }

        public GridppReport Report
        {
            get { return report; }
            set { report = value; box.Text = report.Text; }
        }

        public GRDesignerWindowLayout WindowLayout { get; set; }
        public bool AsFormUI { get; set; }
        public bool AsNativeUI { get; set; }

        public void DoAction(GRDesignerAction action)
        {
            switch (action)
            {
                case GRDesignerAction.dsaCut: box.Cut(); break;
                case GRDesignerAction.dsaCopy: box.Copy(); break;
                case GRDesignerAction.dsaPaste: box.Paste(); break;
                case GRDesignerAction.dsaDelete: box.SelectedText = ""; break;
                case GRDesignerAction.dsaSelectAll: box.SelectAll(); break;
                // dsaUndo and dsaRedo both land here on TextBox.Undo, which only swaps the last
                // edit back and forth, whereas the designer keeps separate undo and redo steps.
                default: box.Undo(); break;
            }
        }

        public void PrepareInsertControl(int controlType) { box.SelectedText = "[控件" + controlType + "]"; }
    }
}
