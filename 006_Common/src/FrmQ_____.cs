using Frame;
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Common;

namespace Common
{
    public partial class FrmQ_账户查询 : FrmBaseFrame
    {
        public FrmQ_账户查询()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clearing the conditions before querying makes the list show every record again.
        /// </summary>
        private void btn_重置_Click(object sender, EventArgs e)
        {
            清除条件();
            查询();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            查询();
        }
    }
}
