using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using System.Windows.Forms;

namespace Common
{
    public partial class Frm_往来 : FrmBaseFrame
    {
        #region 初始化
        public Frm_往来()
        {

            // Set before InitializeComponent so the top panel is shown when the form is built.
            this._isShowPl_top = true;   //展示p_top        
            InitializeComponent();

        }
        #endregion

        /// <summary>
        /// Goes through the edit button, so a double-click takes the same path as clicking it.
        /// </summary>
        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.btn_修改.PerformClick();
        }
    }
}
