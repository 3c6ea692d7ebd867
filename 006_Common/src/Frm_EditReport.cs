using Frame;
using System;

namespace Common
{
    public partial class Frm_EditReport : FrmBaseFrame
    {
        public Frm_EditReport()
        {
            InitializeComponent();
        }

        private void btn_保存_Click(object sender, EventArgs e)
        {
        }

        private void btn_设计_Click(object sender, EventArgs e)
        {
        }
    } 
}
