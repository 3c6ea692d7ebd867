using System;
using System.ComponentModel;
using DevComponents.DotNetBar;
using System.Windows.Forms;

namespace Common
{
    public partial class MagicQuery : UserControl
    {
        private IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripSeparator toolStripSeparator1;
        public Panel Panel_Conds;
        public Panel panel_Bottom;
        public ButtonX btn_查询;
        public ButtonX btn_添加条件;
        private ToolStripMenuItem toolStripMenuItem9;
        public Panel panel_Right;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem10;
        private DataGridView dataGridView3;

        public MagicQuery()
        {

            // The query button defaults to shown; is显示查询按钮 reads this flag and has no setter, so
            // the value set here is the only one visible to callers.
            m_show_checkbox = true;

            InitializeComponent();       
            // Starts in the vertical layout; is横向 can be changed after construction.
            is横向 = false;    
            // The add-condition window is created once per control and reused on every click, so
            // its state carries over between openings.
            mingCiWindow = new Frm_添加条件();

        
        }

  

        #region 属性
        [Category("行为")]
        [DefaultValue(null)]
        [Description("用户更改查询条件产生的事件")]
        public event NewCondQueryHanlder MagicQuery查询事件;
        /// <summary>
        /// 显示使用中的条件的DataGridView
        /// </summary>
        public DataGridView dgv_Using
        {
            get { return dataGridView3; }
        }
        /// <summary>
        /// 是否显示查询按钮
        /// </summary>
        [DefaultValue(true)]
        [Category("自定义属性")]
        [Description("是否显示查询按钮")]
        public bool is显示查询按钮
        {
            get { return m_show_checkbox; }
        }

        /// <summary>
        /// 获取或设置 显示效果是否横向
        /// </summary>
        [DefaultValue(null)]
        [Category("自定义属性")]
        [Description("显示效果是否横向")]
        public bool is横向
        {
            get { return m_is_horizon; }
            set { m_is_horizon = value; }
        }
        bool m_is_horizon;



        #endregion

        #region 方法

        bool m_show_checkbox;

        /// <summary>
        /// 返回where的条件
        /// </summary>
        /// <returns></returns>
        /// 

        public string getWhere()
        {
            // Passing false builds the WHERE part; getHaving passes true for the HAVING part from
            // the same conditions.
            return get_where_clip(false);
        }

        public string getHaving()
        {
            return  get_where_clip(true);
        }



        #endregion

        #region 界面事件处理
        private void btn_添加条件_Click(object sender, EventArgs e)
        {
            // Clicking the add-condition button runs the same response path as any other condition
            // change, so subscribers to MagicQuery查询事件 see a single flow.
            MagicQuery产生响应();
        }

        #endregion

        
    }
}
