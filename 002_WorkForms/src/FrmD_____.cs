using Frame;

namespace WorkForms
{
    public partial class FrmD_保存资料 : FrmBaseDialog
    {
        /// <summary>
        /// Dialog for saving data; all setup comes from the designer.
        /// </summary>
        public FrmD_保存资料()
        {
            InitializeComponent();
        }
    }
}
