using Common;
using Frame;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_增加往来 : FrmBaseDialog
    { 

        /// <summary>
        /// The operator type starts empty until the caller sets it.
        /// </summary>
        public FrmD_增加往来()
        {
            _strOperatorType = "";
            InitializeComponent();

        }
    }
}
