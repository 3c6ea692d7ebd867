using Common;
using Frame;
using Parameters;
using System;
using System.Windows.Forms;

namespace Common
{ 
    public partial class Frm_银行 : FrmBaseFrame
    {
        private bool _isShowPl_top;
        private db_YinHang db = new db_YinHang();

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

        private void 加载数据()
        {
            this.dgvList.DataSource = db.Select_查找(this.txt_查找.Text).Tables[0];
        }

        /// <summary>
        /// True when a record is chosen in the list.
        /// </summary>
        private bool 检查数据()
        {
            return BasicData.选中ID(this.dgvList) > 0;
        }

        /// <summary>
        /// The add dialog, for the record of id when it is not 0.
        /// </summary>
        private void 编辑(int id)
        {
            FrmD_增加银行 frm = new FrmD_增加银行 { _strOperatorType = id == 0 ? "新增" : "修改" };
            if (id != 0)
            {
                frm.obj = db.SelectObjs<o_YinHang>("银行ID=" + id)[0];
            }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                加载数据();
            }
        }

        private void 修改记录()
        {
            if (检查数据())
            {
                编辑(BasicData.选中ID(this.dgvList));
            }
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            编辑(0);
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            修改记录();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (检查数据() && BasicData.删除(this.dgvList, db))
            {
                加载数据();
            }
        }

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            加载数据();
        }

        private void txt_查找_TextChanged(object sender, EventArgs e)
        {
            加载数据();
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
