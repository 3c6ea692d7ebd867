using DevComponents.DotNetBar;
using Frame;
using System.Windows.Forms;

namespace Common
{
    public partial class Frm_摘要 : FrmBaseFrame
    {
        #region  初始化
        public Frm_摘要( )
        {
                // Set before InitializeComponent so the top panel is shown.
                this._isShowPl_top = true;   //展示p_top        
                InitializeComponent();       
        }
        #endregion   

        /// <summary>
        /// Double-click takes the same path as the edit button.
        /// </summary>
        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.btn_修改.PerformClick();
        }
    }
}
