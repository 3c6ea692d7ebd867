namespace Common
{
    using Common.Controls;
    using DevComponents.Editors;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Parameters;

    public partial class ConditionBuilder : UserControl
    {
        private DataGridView dataGridView;
        private string conditionString;
        private IContainer components;
        private ListBox listBox1;
        private Button button1;
        private Button button2;
        private Button button3;
        private Panel panel1;

        public ConditionBuilder()
        {
            this.InitializeComponent();
        }

        private void ConditionBuilder_Load(object sender, EventArgs e)
        {
            // OwnerDrawFixed makes the list box raise DrawItem for every item at one fixed height,
            // so items are painted by the DrawItem handler rather than by the default renderer.
            this.listBox1.DrawMode = DrawMode.OwnerDrawFixed;
        }


        /// <summary>
        /// Only the reference is stored. Rows and columns are read from the grid at the time they
        /// are used, not copied here.
        /// </summary>
        [Description("用于查询数据的列表")]
        public DataGridView 数据列表
        {
            get
            {
                return this.dataGridView;
            }
            set
            {
                this.dataGridView = value;
            }
        }

        /// <summary>
        /// This property is read-only from outside. Its value is whatever the control last stored
        /// in conditionString.
        /// </summary>
        [Description("生成的查询字符串")]
        public string 条件字符串
        {
            get
            {
                return this.conditionString;
            }
        }
    }
}
