using Frame;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_BuildCondition : FrmBaseDialog
    {
        /// <summary>
        /// Setting the columns also rebuilds the column names at once, so assign the whole array
        /// rather than editing its elements.
        /// </summary>
        public string[] 列名
        {
            get { return _对应的填写的表列_; }
            set { _对应的填写的表列_ = value; 生成列名(); }
        }
        /// <summary>
        /// Condition fields start empty and enabled before Init runs.
        /// </summary>
        public FrmD_BuildCondition()
        {
            this.sType = "";
            this.sName = "";
            this.sCode = "";
            this.sText = "";
            this.isEnable = true;
            this.Init();
        }

    }
}
