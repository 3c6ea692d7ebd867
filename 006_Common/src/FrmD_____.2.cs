using Frame;

namespace Common
{
    public partial class FrmD_新增商品 : FrmBaseDialog
    {
        #region 初始化

        /// <summary>
        /// The operator type starts empty until the caller sets it.
        /// </summary>
        public FrmD_新增商品()
        {
            _strOperatorType = "";
            InitializeComponent();
        }
        #endregion
    }
}
