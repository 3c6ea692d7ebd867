using Common;
using Frame;
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_Finance_流转 : FrmBaseDialog
    {
        #region 初始化
        public FrmD_Finance_流转()
        {
            str_从账户 = "";
            InitializeComponent();

        }
        #endregion

        /// <summary>
        /// Focus moves once the form is shown, putting the cursor on the destination account.
        /// </summary>
        private void FrmD_Finance_流转_Shown(object sender, EventArgs e)
        {
            this.cbx_到账户.Focus();
        }

        private bool 检查输入()
        {
            return false;
        }

        /// <summary>
        /// Changing either account refreshes the balances shown.
        /// </summary>
        private void cbx_从账户_SelectedIndexChanged(object sender, EventArgs e)
        {
            刷新余额();
        }

        private void cbx_到账户_SelectedIndexChanged(object sender, EventArgs e)
        {
            刷新余额();
        }
    }
}
