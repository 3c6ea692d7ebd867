using Frame;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_MonthSelected : FrmBaseDialog
    {
        public FrmD_MonthSelected()
        {
            InitializeComponent();
        }
    }
}
