using System;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;

namespace WorkForms
{
    /// <summary>
    /// 个人资料管理
    /// </summary>
    public partial class Frm_资料管理 : FrmBaseFrame
    {
        /// <summary>
        /// Form for managing personal data; loading is handled by LoadForm.
        /// </summary>
        public Frm_资料管理()
        {
            InitializeComponent();
        }

        private void Frm_资料管理_Load(object sender, EventArgs e)
        {
            LoadForm();
        }
    }
}
