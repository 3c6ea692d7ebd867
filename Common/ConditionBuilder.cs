/*
 * A user control that collects query conditions in a list box and keeps them joined into one
 * string. The add button opens FrmD_BuildCondition and hands it the column names of the
 * DataGridView given through 数据列表, and each confirmed result becomes one list item. The add,
 * remove and clear buttons each rebuild the joined string after changing the list, so 条件字符串
 * matches the list after any button action and is null before the first one.
 */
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
            this.listBox1.DrawMode = DrawMode.OwnerDrawFixed;
        }

        private void listBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index is -1 when the list is asked to paint with no item, so only the background and
            // focus rectangle are drawn then.
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, this.listBox1.Items[e.Index].ToString(), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left);
            }
            e.DrawFocusRectangle();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            FrmD_BuildCondition frm = new FrmD_BuildCondition();
            // Without a grid the name array is empty, so the dialog opens with no columns to
            // offer.
            string[] names = new string[this.dataGridView == null ? 0 : this.dataGridView.Columns.Count];
            for (int i = 0; i < names.Length; i++)
            {
                DataGridViewColumn c = this.dataGridView.Columns[i];
                // The bound data property name is preferred, and the column's Name is the fallback
                // for unbound columns.
                names[i] = c.DataPropertyName != "" ? c.DataPropertyName : c.Name;
            }
            frm.列名 = names;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.listBox1.Items.Add(frm.sCode);
                this.生成条件字符串();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (this.listBox1.SelectedIndex >= 0)
            {
                this.listBox1.Items.RemoveAt(this.listBox1.SelectedIndex);
                this.生成条件字符串();
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            this.listBox1.Items.Clear();
            this.生成条件字符串();
        }

        private void 生成条件字符串()
        {
            string[] items = new string[this.listBox1.Items.Count];
            // Items are copied into a string array, so every item must be a string; items "a=1"
            // and "b=2" give "a=1 AND b=2", and an empty list gives "".
            this.listBox1.Items.CopyTo(items, 0);
            this.conditionString = string.Join(" AND ", items);
        }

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
