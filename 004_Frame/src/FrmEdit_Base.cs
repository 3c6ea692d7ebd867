namespace Frame
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame.Database;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public partial class FrmEdit_Base : FrmBaseFrame, ICommand
    {
        /// <summary>
        /// Index of the current record; itemCount_base holds the number of records to navigate.
        /// </summary>
        protected int iNowPoint_base;
        protected int itemCount_base;
        protected Label lb_State;
        protected ButtonX btn_Cancel;
        protected ButtonX btn_Delete;
        protected ButtonX btn_Edit;
        protected ButtonX btn_Save;
        protected ButtonX btn_AddNew;
        protected Panel panel_Button;
        protected DataGrid dg_Main;
        protected Panel panel_from;
        private Panel panel1;
        private Panel panel2;
        protected Panel panel_Grid;
        protected Label label1;
        protected ComboBoxEx cb_Find;
        protected TextBoxX txt_Find;
        protected Label label2;
        protected ButtonX btn_Seek;
        private ToolTip toolTip1;
        protected Panel panel_Function;
        protected Panel panel_Show;
        protected Panel panel_Edit;
        protected Panel panel_cb;
        protected Panel panel_搜索;
        protected TextBoxX txt_Sum;
        protected Label lb_Sum;
        private IContainer components;
        private string sQuery = "";
        protected string str_Tag = "";
        private string s分组列表填充SQL = "";
        private string s分组字段 = "";
        /// <summary>
        /// These start as empty arrays, so checks can loop over them without testing for null.
        /// </summary>
        private string[] this_非空字段 = new string[0];
        private string[] this_唯一字段 = new string[0];
        private string[] this_联合唯一字段 = new string[0];

        /// <summary>
        /// Record-editing base form with a grid, a search box and add, edit, save, delete and
        /// cancel buttons.
        /// </summary>
        public FrmEdit_Base()
        {
            this.InitializeComponent();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Passes the next index even when the current record is the last, so MoveTo must handle an
        /// index one past the end.
        /// </summary>
        private void btn_NewOne_Click(object sender, EventArgs e)
        {
            this.MoveTo(this.iNowPoint_base + 1);
        }

        /// <summary>
        /// Every data load on opening goes through Load_AllData, called with 0.
        /// </summary>
        private void FrmEdit_Base_Load(object sender, EventArgs e)
        {
            this.Load_AllData(0);
        }

        /// <summary>
        /// The hooks below do nothing in the base form; derived forms override them to reach their
        /// own tables.
        /// </summary>
        protected virtual void Biz_QueryAll(string condition)
        {
        }

        /// <summary>
        /// Delete and SaveAll report success without doing anything unless they are overridden.
        /// </summary>
        protected virtual bool Delete()
        {
            return true;
        }

        /// <summary>
        /// Returns null unless overridden, so callers get no row by default.
        /// </summary>
        protected virtual DataRow GetItem(int i)
        {
            return null;
        }

        protected virtual void Load_AllFieldTo(ComboBox comboBox)
        {
        }

        protected virtual bool SaveAll(string status)
        {
            return true;
        }

        protected virtual void ShowTexts(int index)
        {
        }

        protected virtual void SumInfo()
        {
        }

        [Description("分多行设置联合唯一的多个字段,只能检测一组联合唯一")]
        public string[] 联合唯一字段
        {
            get
            {
                return this.this_联合唯一字段;
            }
            // The setters store the array as given; null is not turned back into an empty array.
            set
            {
                this.this_联合唯一字段 = value;
            }
        }

        [Description("当使用分组列表时此属性必填,用做分组显示的条件字段")]
        public string 分组字段名
        {
            get
            {
                return this.s分组字段;
            }
            set
            {
                this.s分组字段 = value;
            }
        }

        [Description("使用SQL语句方式填充分组列表时必填,\n且用到的字段必须在SQL语句的Select中")]
        public string 分组列表填充SQL
        {
            get
            {
                return this.s分组列表填充SQL;
            }
            set
            {
                this.s分组列表填充SQL = value;
            }
        }

        [Description("多个不允许为空的字段分多行输入")]
        public string[] 非空字段
        {
            get
            {
                return this.this_非空字段;
            }
            set
            {
                this.this_非空字段 = value;
            }
        }

        [Description("多个唯一字段分多行输入")]
        public string[] 唯一字段
        {
            get
            {
                return this.this_唯一字段;
            }
            set
            {
                this.this_唯一字段 = value;
            }
        }
    }
}
