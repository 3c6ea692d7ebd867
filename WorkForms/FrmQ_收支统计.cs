/*
 * An income and expense statistics form that sets up its window on Load and redraws its chart by
 * refreshing panel_图表. The query button reloads the grid before it repaints. The shape, type and
 * unit combo boxes repaint only once _IsInitOk is true.
 */
using System;
using System.Windows.Forms;
using Frame;
using Common;

namespace WorkForms
{
    /// <summary>
    /// 收支统计
    /// </summary>
    public partial class FrmQ_收支统计 : FrmBaseFrame
    {
        public FrmQ_收支统计()
        {
            InitializeComponent();
        }

        private void FrmQ_收支统计_Load(object sender, EventArgs e)
        {
            InitWindowShow();
        }

        /// <summary>
        /// The grid data is refreshed before the chart is redrawn.
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {   
            Refresh_Dgv();
            ShowReport();
        }

        private void ShowReport()
        {
            panel_图表.Refresh(); 
        }

        private void chk_支出_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the combo box handlers, this handler does not check _IsInitOk, so a
            // CheckedChanged raised during setup also repaints the chart.
            ShowReport();
        }

        private void cb_图形状_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_IsInitOk == true)
            {
                ShowReport();
            }
        }

        private void cb_类型_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_IsInitOk == true)
            {
                ShowReport();
            }
        }

        private void cb_单位_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_IsInitOk == true)
            {
                ShowReport();
            }
        }
    }
}
