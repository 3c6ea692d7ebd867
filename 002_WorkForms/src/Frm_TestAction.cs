using System;
using System.Windows.Forms;
using System.Collections;
using Frame;
using Common;

namespace WorkForms
{
    public partial class Frm_TestAction : FrmBaseFrame
    {
        /// <summary>
        /// Shared across all instances, with initial capacity 51; the capacity does not limit how
        /// many entries it holds.
        /// </summary>
        public static ArrayList Sql_Log = new ArrayList(51);
        
        public Frm_TestAction()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both the SQL log list and the program log list are filled when the form opens.
        /// </summary>
        private void Frm_TestAction_Load(object sender, EventArgs e)
        {
            show_日志列表();
            show_程序日志列表();
        }

        private void listBox_显示日志列表_Click(object sender, EventArgs e)
        {
        }

        private void radio_SQL日志_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This button only shows a message that the feature is not available yet.
        /// </summary>
        private void btn_执行Execute_Click(object sender, EventArgs e)
        {
            MessageBox.Show("本功能还不能用");
        }

        private void btn_读取程序日志_Click(object sender, EventArgs e)
        {
            show_程序日志();
        }
    }
}
