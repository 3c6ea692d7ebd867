/*
 * List form for 往来 records. It binds the grid to the lookup result for the search text, and a
 * double-click on a cell triggers the edit button.
 */
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using System.Windows.Forms;

namespace Common
{
    public partial class Frm_往来 : FrmBaseFrame
    {
        private db_WangLai db = new db_WangLai();

        #region 初始化
        public Frm_往来()
        {

            this._isShowPl_top = true;   //展示p_top        
            InitializeComponent();

        }
        #endregion

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.btn_修改.PerformClick();
        }

        private void 刷新列表()
        {
            this.dgvList.DataSource = db.Select_查找(this.txt_查找.Text).Tables[0];
        }

        private Form 编辑(int id)
        {
            // Zero selects add mode with a new o_WangLai. A nonzero id fetches the first record
            // whose 往来ID matches and opens it for change.
            return new FrmD_增加往来 { _strOperatorType = id == 0 ? "新增" : "修改", obj = id == 0 ? new o_WangLai() : db.SelectObjs<o_WangLai>("往来ID=" + id)[0] };
        }
    }
}
