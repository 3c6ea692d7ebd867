using Frame;
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class Frm_添加条件 : FrmBaseDialog
    {
        #region 属性
        /// <summary>
        /// Setting the type rebuilds the list of conditions on the spot, so set it before reading
        /// them.
        /// </summary>
        public Type DataType
        {
            get { return _DataType; }
            set { _DataType = value; 生成条件(); }
           

        } 
        #endregion

        #region 初始化
        public Frm_添加条件()
        {
            InitializeComponent();

        }
        #endregion
    }
}
