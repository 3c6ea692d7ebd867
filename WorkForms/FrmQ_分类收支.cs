/*
 * A report form that draws nothing itself: each update calls Refresh on panel_图表, which repaints
 * the chart. The query button reloads the grid through Refresh_Dgv and then repaints. Changing the
 * statistic type or the chart shape repaints only once _IsInitOk is true.
 */
using System;
using System.Windows.Forms;
using Frame;
using Common;

namespace WorkForms
{
    /// <summary>
    /// 统计收支／进销存
    /// </summary>
    public partial class FrmQ_分类收支 : FrmBaseFrame
    { 
        public FrmQ_分类收支()
        {
            InitializeComponent();
            SetAll_双缓存();   
        }
        
        private void ShowReport()
        {
            // Refresh invalidates the panel and repaints it at once, so whatever draws the chart
            // while the panel paints runs again with the current selections.
            panel_图表.Refresh();  
        }

        /// <summary>
        /// The grid data is refreshed before the chart is redrawn.
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            Refresh_Dgv();
            ShowReport();
        }

        private void cb_统计类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_IsInitOk == true)
            {
                ShowReport();
            }
        }

        private void cb_图形状_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_IsInitOk == true)
            {
                ShowReport();
            }
        }
        
    }
}
