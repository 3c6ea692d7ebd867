/*
 * A debt query form that clears _str_往来 and sets _str_我还or还我 before building its controls, then
 * fills its grid on Load.
 */
using System;
using System.Windows.Forms;
using Frame;
using Common;

namespace WorkForms
{
    public partial class FrmQ_欠款查询 : FrmBaseFrame
    {
        public FrmQ_欠款查询()
        {
            _str_往来 = "";
            _str_我还or还我 =  "还我钱\t";
            InitializeComponent();
        }

        private void FrmQ_欠款查询_Load(object sender, EventArgs e)
        {
            Refresh_dgv();
        }
    }
}
