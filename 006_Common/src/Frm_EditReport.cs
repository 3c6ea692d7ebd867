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
        /// 报表设置文件(报表目录下)，每行 名称=值
        /// </summary>
        public static string SettingFile
        {
            get { return Path.Combine(global_Set.ReportPath ?? "", "ReportSetting.txt"); }
        }

        /// <summary>
        /// 读入报表设置文件到global_Set
        /// </summary>
        public static void LoadSetting()
        {
            if (!File.Exists(SettingFile))
                return;
            foreach (string line in File.ReadAllLines(SettingFile))
            {
                int i = line.IndexOf('=');
                if (i < 0) continue;
                string v = line.Substring(i + 1);
                switch (line.Substring(0, i))
                {
                    case "printCompanyName": global_Set.printCompanyName = v; break;
                    case "sReportTitle1": global_Set.sReportTitle1 = v; break;
                    case "sReportTitle2": global_Set.sReportTitle2 = v; break;
                    case "sReportFootnote1": global_Set.sReportFootnote1 = v; break;
                    case "sReportFootnote2": global_Set.sReportFootnote2 = v; break;
                    case "sReportStyle": global_Set.sReportStyle = v; break;
                }
            }
        }

        private void Frm_EditReport_Load(object sender, EventArgs e)
        {
            LoadSetting();
            txt_公司名称.Text = global_Set.printCompanyName;
            txt_标题1.Text = global_Set.sReportTitle1;
            txt_标题2.Text = global_Set.sReportTitle2;
            txt_脚注1.Text = global_Set.sReportFootnote1;
            txt_脚注2.Text = global_Set.sReportFootnote2;
            txt_样式.Text = global_Set.sReportStyle;
            lst_模板.Items.Clear();
            if (Directory.Exists(global_Set.ReportPath))
                foreach (string f in Directory.GetFiles(global_Set.ReportPath, "*.grf"))
                    lst_模板.Items.Add(Path.GetFileName(f));
            if (lst_模板.Items.Count > 0)
                lst_模板.SelectedIndex = 0;
        }

        private void btn_保存_Click(object sender, EventArgs e)
        {
            global_Set.printCompanyName = txt_公司名称.Text;
            global_Set.sReportTitle1 = txt_标题1.Text;
            global_Set.sReportTitle2 = txt_标题2.Text;
            global_Set.sReportFootnote1 = txt_脚注1.Text;
            global_Set.sReportFootnote2 = txt_脚注2.Text;
            global_Set.sReportStyle = txt_样式.Text;
            Directory.CreateDirectory(global_Set.ReportPath);
            File.WriteAllLines(SettingFile, new string[] {
                "printCompanyName=" + txt_公司名称.Text, "sReportTitle1=" + txt_标题1.Text, "sReportTitle2=" + txt_标题2.Text,
                "sReportFootnote1=" + txt_脚注1.Text, "sReportFootnote2=" + txt_脚注2.Text, "sReportStyle=" + txt_样式.Text });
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
