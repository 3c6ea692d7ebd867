/*
 * List form for 摘要 records. The grid is bound to the first table of the search on the search box
 * text, and a double-click goes to the edit button.
 */
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using System.Windows.Forms;

namespace Common
{
    public partial class Frm_摘要 : FrmBaseFrame
    {
        private db_ZhaiYao db = new db_ZhaiYao();

        #region  初始化
        public Frm_摘要( )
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
            // Id 0 builds an add dialog; other ids load the record with that 摘要ID for editing.
            return new FrmD_增加摘要 { _strOperatorType = id == 0 ? "新增" : "修改", obj = id == 0 ? new o_ZhaiYao() : db.SelectObjs<o_ZhaiYao>("摘要ID=" + id)[0] };
        }
    }
}
