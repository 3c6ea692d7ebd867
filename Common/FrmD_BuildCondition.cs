/*
 * Lets the user pick a column, an operator and a value, and turns them into a condition string
 * through MagicQuery.Clip.
 */
using Frame;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_BuildCondition : FrmBaseDialog
    {
        public string[] 列名
        {
            get { return _对应的填写的表列_; }
            // Setting the column list refills the column box and selects the first entry when
            // there is one.
            set { _对应的填写的表列_ = value; 生成列名(); }
        }
        public FrmD_BuildCondition()
        {
            this.sOperator = "";
            this.sName = "";
            this.sCode = "";
            this.sText = "";
            this.isEnable = true;
            this.Init();
        }

        string[] _对应的填写的表列_ = new string[0];
        public string sOperator, sName, sCode, sText;
        public bool isEnable;

        public void Init()
        {
            this.InitializeComponent();
            this.cb_符号.Items.AddRange(new object[] { "=", "<>", ">", ">=", "<", "<=", "包含" });
            this.cb_符号.SelectedIndex = 0;
            // Only the starting isEnable value takes effect here, because the constructor calls
            // Init right after setting it to true.
            this.cb_列名.Enabled = this.isEnable;
        }

        void 生成列名()
        {
            this.cb_列名.Items.Clear();
            this.cb_列名.Items.AddRange(_对应的填写的表列_);
            if (_对应的填写的表列_.Length > 0)
            {
                this.cb_列名.SelectedIndex = 0;
            }
        }

        private void btn_Ok_Click(object sender, System.EventArgs e)
        {
            this.sName = this.cb_列名.Text;
            this.sOperator = this.cb_符号.Text;
            this.sText = this.txt_值.Text;
            decimal d;
            // The last flag tells Clip whether the value parses as a decimal: 12.5 gives true and
            // abc gives false.
            this.sCode = MagicQuery.Clip(this.sName, this.sOperator, this.sText, decimal.TryParse(this.sText, out d));
        }

    }
}
