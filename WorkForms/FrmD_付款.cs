/*
 * A dialog that clears _str_往来 and sets _str_我还or还我 before InitializeComponent builds its
 * controls.
 */
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;

namespace WorkForms
{
    public partial class FrmD_付款 : FrmBaseDialog
    {
        public FrmD_付款()
        {
            _str_往来 = "";
            _str_我还or还我 = "还我钱\t";
            InitializeComponent();
        }
    }
}
