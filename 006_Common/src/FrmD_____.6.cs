using Frame;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_增加摘要 : FrmBaseDialog
    { 

        public FrmD_增加摘要()
        {


            // The operator type starts empty until the caller sets it.
            _strOperatorType = "";
            InitializeComponent();

        }
    }
}
