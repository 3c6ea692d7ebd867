/*
 * Dialog for adding a filter condition. The caller supplies column descriptions, picking a column
 * sets its data type, and that type decides which operators are offered. After OK, callers read
 * the chosen column, operator, value and OR flag. OK will not close the dialog until a column is
 * chosen.
 */
using Frame;
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class Frm_添加条件 : FrmBaseDialog
    {
        #region 属性
        public Type DataType
        {
            get { return _DataType; }
            set { _DataType = value; 生成条件(); }
           

        } 
        Type _DataType;

        public columnMsg[] Columns
        {
            get { return _Columns; }
            set
            {
                _Columns = value;
                cb_列名.Items.Clear();
                // Items are added in array order, so the combo box index points straight into
                // _Columns.
                cb_列名.Items.AddRange(Array.ConvertAll(value, c => (object)c.show_name));
            }
        }
        columnMsg[] _Columns = new columnMsg[0];

        /// <summary>
        /// Throws when no column is selected, because the index is then -1.
        /// </summary>
        public columnMsg 选中列 => _Columns[cb_列名.SelectedIndex];

        public string 符号 => cb_符号.Text;

        public string 条件值 => txt_值.Text;

        public bool is_OR => rb_或者.Checked;
        #endregion

        #region 方法
        void 生成条件()
        {
            cb_符号.Items.Clear();
            // Numeric and DateTime columns get comparison operators; all other types get text
            // operators such as 包含.
            cb_符号.Items.AddRange(MagicQuery.IsNumber(_DataType) || _DataType == typeof(DateTime)
                ? new object[] { "=", "<>", ">", ">=", "<", "<=" } : new object[] { "=", "<>", "包含", "不包含", "开头是" });
            cb_符号.SelectedIndex = 0;
        }

        private void cb_列名_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_列名.SelectedIndex >= 0)
            {
                DataType = 选中列.data_Type;
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (cb_列名.SelectedIndex < 0)
            {
                MessageBox.Show("请选择列");
                this.DialogResult = DialogResult.None;
            }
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
