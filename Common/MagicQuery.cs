/*
 * Lets users build a list of query conditions and turns them into SQL fragments. Clicking add
 * opens a reused dialog, whose choices fill a new MagicCond control that goes into both
 * Panel_Conds and the conds list. Every add, edit, removal or clear goes through MagicQuery产生响应,
 * which rebuilds dataGridView3 from conds and raises MagicQuery查询事件. Handlers then call getWhere
 * or getHaving, which read the same conds and split them by each column's is_HavingSql flag.
 */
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
            m_show_queryButton = true;

            InitializeComponent();       
            // Starts in the vertical layout; is横向 can be changed after construction.
            is横向 = false;    
            // The add-condition window is created once per control and reused on every click, so
            // its state carries over between openings.
            addCondWindow = new Frm_添加条件();

        
        }

  

        #region 属性
        /// <summary>
        /// Raised with EventArgs.Empty after every refresh of dataGridView3, including after a
        /// clear or a removal.
        /// </summary>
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
            get { return m_show_queryButton; }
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

        [Browsable(false)]
        public columnMsg[] columnMsgs
        {
            // Column metadata lives on the reused dialog, so setting this changes the columns
            // offered on the next add.
            get { return addCondWindow.Columns; }
            set { addCondWindow.Columns = value; }
        }



        #endregion

        #region 方法

        bool m_show_queryButton;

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

        string get_where_clip(bool isHaving)
        {
            // The first matching condition gets no connector, so its is_OR is ignored. Each later
            // one is joined by its own is_OR. For example, A then B with is_OR true gives "(A OR
            // B)". If nothing matches, the result is an empty string rather than "()".
            string where = "";
            foreach (MagicCond cond in conds)
            {
                if (cond.columnMsg.is_HavingSql == isHaving)
                    where += (where == "" ? "" : cond.is_OR ? " OR " : " AND ") + Clip(cond.columnMsg.db_name, cond.cb_符号.Text, cond.txt_条件值.Text, IsNumber(cond.columnMsg.data_Type));
            }
            return where == "" ? "" : "(" + where + ")";
        }

        internal static string Clip(string column, string op, string value, bool isNumber)
        {
            // Single quotes are doubled before the value is used in any branch.
            string v = value.Replace("'", "''");
            decimal d;
            // "包含" and "不包含" wrap the value in % on both sides; "开头是" only appends one. For
            // example, column Name with value ab gives Name LIKE '%ab%', Name NOT LIKE '%ab%' or
            // Name LIKE 'ab%'.
            if (op.EndsWith("包含") || op == "开头是")
            {
                return column + (op == "不包含" ? " NOT LIKE '" : " LIKE '") + (op == "开头是" ? "" : "%") + v + "%'";
            }
            // For numeric columns, a value that does not parse leaves d at 0. For example, Price >
            // abc becomes Price > 0. Non-numeric columns quote the text and ignore d.
            decimal.TryParse(v, out d);
            return column + " " + op + " " + (isNumber ? d.ToString(System.Globalization.CultureInfo.InvariantCulture) : "'" + v + "'");
        }

        internal static bool IsNumber(Type t)
        {
            // Only these five types count as numeric; a null type is treated as text.
            return t != null && (t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long));
        }

        void MagicQuery产生响应()
        {
            // Rows are rebuilt in conds order with the connector, display name, operator and
            // value, so the grid mirrors the list.
            dataGridView3.Rows.Clear();
            foreach (MagicCond cond in conds)
            {
                dataGridView3.Rows.Add(cond.is_OR ? "或者" : "并且", cond.columnMsg.show_name, cond.cb_符号.Text, cond.txt_条件值.Text);
            }
            MagicQuery查询事件?.Invoke(this, EventArgs.Empty);
        }

        public void 清空条件()
        {
            conds.Clear();
            Panel_Conds.Controls.Clear();
            MagicQuery产生响应();
        }

        Frm_添加条件 addCondWindow;
        /// <summary>
        /// Kept in the same membership as Panel_Conds; the add, remove and clear paths update both
        /// together.
        /// </summary>
        System.Collections.Generic.List<MagicCond> conds = new System.Collections.Generic.List<MagicCond>();



        #endregion

        #region 界面事件处理
        private void btn_添加条件_Click(object sender, EventArgs e)
        {
            if (addCondWindow.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            MagicCond cond = new MagicCond();
            cond.columnMsg = addCondWindow.选中列;
            // FindStringExact returns -1 when the dialog's operator is not in the list, which
            // leaves no operator selected.
            cond.cb_符号.SelectedIndex = cond.cb_符号.FindStringExact(addCondWindow.符号);
            cond.txt_条件值.Text = addCondWindow.条件值;
            cond.is_OR = addCondWindow.is_OR;
            // Dock is fixed when the condition is created, so changing is横向 later does not move
            // existing conditions.
            cond.Dock = is横向 ? DockStyle.Left : DockStyle.Top;
            cond.ContextMenuStrip = contextMenuStrip1;
            cond.panel_Fill.ContextMenuStrip = contextMenuStrip1;
            // Editing a condition in place triggers the same refresh and event as the query
            // button.
            cond.CondChanged += btn_查询_Click;
            Panel_Conds.Controls.Add(cond);
            // Bringing the new control to the front makes it dock after the existing ones, placing
            // it last in the panel.
            cond.BringToFront();
            conds.Add(cond);
            // Clicking the add-condition button runs the same response path as any other condition
            // change, so subscribers to MagicQuery查询事件 see a single flow.
            MagicQuery产生响应();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            MagicQuery产生响应();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The menu is also attached to the inner panel_Fill, so SourceControl may be a child.
            // The loop climbs parents until it reaches the owning MagicCond.
            Control c = contextMenuStrip1.SourceControl;
            while (c != null && !(c is MagicCond))
            {
                c = c.Parent;
            }
            if (c != null)
            {
                conds.Remove((MagicCond)c);
                Panel_Conds.Controls.Remove(c);
                MagicQuery产生响应();
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            清空条件();
        }

        #endregion

        
    }
}
