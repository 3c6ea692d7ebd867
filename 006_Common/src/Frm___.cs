using Common;
using Frame;
using System;
using System.Windows.Forms;

namespace Common
{ 
    public partial class Frm_银行 : FrmBaseFrame
    {
        #region 初始化
        public Frm_银行()
        {

            // Set before InitializeComponent so the top panel is shown when the form is built.
            this._isShowPl_top = true;   //展示p_top        
            InitializeComponent();

        }
        #endregion         

        private void Frm_银行_Load(object sender, EventArgs e)
        {
            加载数据();
        }

        private bool 检查数据()
        {
            return false;
        }

        /// <summary>
        /// Double-clicking a row opens the edit for that record.
        /// </summary>
        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            修改记录();
        }
    }
}
