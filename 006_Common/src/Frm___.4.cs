using Common;
using Frame;
using Parameters;
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class Frm_商品 : FrmBaseFrame
    {
        private bool _isShowPl_top;
        private db_Goods db = new db_Goods();

        #region 初始化
        public Frm_商品()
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

        private void Frm_商品_Load(object sender, EventArgs e)
        {
            刷新列表();
        }

        private void 刷新列表()
        {
            this.dgvList.DataSource = db.Select_查找(this.txt_查找.Text).Tables[0];
        }

        private void 编辑(int id)
        {
            FrmD_新增商品 frm = new FrmD_新增商品 { _strOperatorType = id == 0 ? "新增" : "修改" };
            if (id != 0)
            {
                frm.obj = db.SelectObjs<o_Goods>("商品ID=" + id)[0];
            }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                刷新列表();
            }
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            编辑(0);
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            int id = BasicData.选中ID(this.dgvList);
            if (id != 0)
            {
                编辑(id);
            }
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (BasicData.删除(this.dgvList, db))
            {
                刷新列表();
            }
        }

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            刷新列表();
        }

        private void txt_查找_TextChanged(object sender, EventArgs e)
        {
            刷新列表();
        }
    }
}
