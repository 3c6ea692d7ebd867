using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using Frame;
using Common;
using Parameters;

namespace WorkForms
{
    public partial class Frm_资金帐 : FrmBaseFrame
    {
        /// <summary>
        /// Fields are set before InitializeComponent so handlers fired while the designer builds
        /// controls find the month, delete lists and copy buffer already created.
        /// </summary>
        public Frm_资金帐()
        {
            _is_刷新查询 = true;
            _月份 = DateTime.Now.Month;
            deleted_票 = new ArrayList();
            deleted_帐 = new ArrayList();
            CopyRowText = new Dictionary<int,string  >();
            InitializeComponent();
        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Edit_当前单元格();
        }

        /// <summary>
        /// Entry controls sit over grid cells, so they are repositioned on every scroll.
        /// </summary>
        private void dgv_Main_Scroll(object sender, ScrollEventArgs e)
        {
            SetControls位置();
        }

        private void txt_单价_Enter(object sender, EventArgs e)
        {
            panel_商品列表.Visible = false;
        }

        /// <summary>
        /// Changing the year hides the entry controls before reloading, so no editor stays over a
        /// row that the refresh replaces.
        /// </summary>
        private void lb_年份_TextChanged(object sender, EventArgs e)
        {
            set_隐藏录入控件(false);
            RefreshData();
        }

        /// <summary>
        /// 目录： 编辑资金帐－空函數
        /// </summary>
        public bool ThumbnailCallback()
        {
            return false;
        }
    }
}
