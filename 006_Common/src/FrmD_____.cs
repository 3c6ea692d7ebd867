using Frame;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_增加银行 : FrmBaseDialog
    {

        /// <summary>
        /// The operator type starts empty until the caller sets it.
        /// </summary>
        public FrmD_增加银行()
        {
            _strOperatorType = "";
            InitializeComponent();

        }
    }
}
