/*
 * Edits the report settings and lists the .grf templates in global_Set.ReportPath. The settings
 * are public static string fields of global_Set, named in 设置项 and set by reflection, and they are
 * stored as name=value lines in ReportSetting.txt. LoadSetting applies the file, and saving writes
 * every field back.
 */
using Frame;
using System;
using System.IO;
using System.Windows.Forms;

namespace Common
{
    public partial class Frm_EditReport : FrmBaseFrame
    {
        public Frm_EditReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null ReportPath becomes an empty string, which leaves a bare file name resolved
        /// against the current directory.
        /// </summary>
        public static string SettingFile => Path.Combine(global_Set.ReportPath ?? "", "ReportSetting.txt");

        static readonly string[] 设置项 = { "printCompanyName", "sReportTitle1", "sReportTitle2", "sReportFootnote1", "sReportFootnote2", "sReportStyle" };

        public static void LoadSetting()
        {
            if (!File.Exists(SettingFile))
                return;
            foreach (string line in File.ReadAllLines(SettingFile))
            {
                int i = line.IndexOf('=');
                // Applies only lines whose key, before the first '=', is in 设置项; other lines are
                // skipped. The value is everything after the first '=', so a value may itself
                // contain '='.
                if (i > 0 && Array.IndexOf(设置项, line.Substring(0, i)) >= 0)
                    typeof(global_Set).GetField(line.Substring(0, i)).SetValue(null, line.Substring(i + 1));
            }
        }

        /// <summary>
        /// Must list the boxes in the same order as 设置项, because the two arrays are paired by
        /// index.
        /// </summary>
        TextBox[] 设置框 => new TextBox[] { txt_公司名称, txt_标题1, txt_标题2, txt_脚注1, txt_脚注2, txt_样式 };

        private void Frm_EditReport_Load(object sender, EventArgs e)
        {
            // Reads the file first, so the boxes show the saved values rather than only what is in
            // memory.
            LoadSetting();
            for (int i = 0; i < 设置项.Length; i++)
                设置框[i].Text = (string)typeof(global_Set).GetField(设置项[i]).GetValue(null);
            lst_模板.Items.Clear();
            if (Directory.Exists(global_Set.ReportPath))
                foreach (string f in Directory.GetFiles(global_Set.ReportPath, "*.grf"))
                    lst_模板.Items.Add(Path.GetFileName(f));
            if (lst_模板.Items.Count > 0)
                lst_模板.SelectedIndex = 0;
        }

        private void btn_保存_Click(object sender, EventArgs e)
        {
            string[] lines = new string[设置项.Length];
            for (int i = 0; i < 设置项.Length; i++)
            {
                typeof(global_Set).GetField(设置项[i]).SetValue(null, 设置框[i].Text);
                lines[i] = 设置项[i] + "=" + 设置框[i].Text;
            }
            // Creates the report folder if needed, so that writing the file does not fail on a
            // missing directory.
            Directory.CreateDirectory(global_Set.ReportPath);
            File.WriteAllLines(SettingFile, lines);
            MessageBox.Show("报表设置已保存");
        }

        private void btn_设计_Click(object sender, EventArgs e)
        {
            if (lst_模板.SelectedItem == null)
            {
                MessageBox.Show("请选择报表模板");
                return;
            }
            FrmI_EditReport frm = new FrmI_EditReport();
            frm._reportPath = global_Set.ReportPath;
            frm.OpenReport(Path.Combine(global_Set.ReportPath, lst_模板.SelectedItem.ToString()));
            frm.Show();
        }
    } 
}
