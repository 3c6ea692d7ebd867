/*
 * Provides a browse and edit form whose data comes from virtual hooks a derived form overrides:
 * Biz_QueryAll loads records for a filter, GetItem(i) returns row i or null past the end,
 * ShowTexts fills the edit controls, and SaveAll and Delete write changes. Load_AllData runs the
 * query, counts records by calling GetItem until null and moves to a record; every save, delete,
 * search and group choice ends in it. The text of lb_State (浏览, 新增, 修改) is the mode that enables
 * buttons and steers saving. Edit controls are found under panel_Edit by a string Tag equal to
 * their field name.
 */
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
        /// <summary>
        /// Recounted by Load_AllData on every load.
        /// </summary>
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
        /// <summary>
        /// Filter passed to Biz_QueryAll; empty means all records. Set by the search button and by
        /// the group list, each replacing the other.
        /// </summary>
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
        private void btn_Next_Click(object sender, EventArgs e)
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

        public void MoveTo(int i)
        {
            // Clamps into range: with 5 records, 7 becomes 4 and -1 becomes 0; with none, the
            // index is 0 and nothing is shown. Saving a new record passes int.MaxValue to land on
            // the last one.
            this.iNowPoint_base = i = Math.Max(0, Math.Min(i, this.itemCount_base - 1));
            if (this.itemCount_base > 0)
            {
                this.ShowTexts(i);
                // The check skips a needless set; the grid handler calls MoveTo only when the row
                // differs, so the two do not loop.
                if (this.dg_Main.DataSource != null && this.dg_Main.CurrentRowIndex != i)
                {
                    this.dg_Main.CurrentRowIndex = i;
                }
            }
        }

        public void Load_AllData(int n)
        {
            // Filling the search field list and the group list happens on the first load only.
            if (!this.isSetUp)
            {
                this.isSetUp = true;
                this.Load_AllFieldTo(this.cb_Find);
                this.cb_Find.SelectedIndex = this.cb_Find.Items.Count > 0 ? 0 : -1;
                this.Load_GroupList();
            }
            this.itemCount_base = 0;
            this.Biz_QueryAll(this.sQuery);
            // GetItem must return null past the last row or this loop never ends; the base GetItem
            // gives 0 records.
            while (this.GetItem(this.itemCount_base) != null)
            {
                this.itemCount_base++;
            }
            // Any reload returns to browse mode, dropping an unfinished add or edit.
            this.SetState("浏览");
            this.MoveTo(n);
            this.SumInfo();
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

        private bool isSetUp;

        private void SetState(string state)
        {
            this.lb_State.Text = state;
            bool browsing = state == "浏览";
            // Browse mode allows navigating, adding, editing and deleting; add and edit modes
            // allow only Save and Cancel.
            this.btn_AddNew.Enabled = this.btn_Edit.Enabled = this.btn_Delete.Enabled = this.btn_Next.Enabled = browsing;
            this.btn_Save.Enabled = this.btn_Cancel.Enabled = !browsing;
        }

        private void btn_AddNew_Click(object sender, EventArgs e)
        {
            this.SetState("新增");
            // Only controls tagged with a field name are cleared, so labels keep their text.
            this.ClearTexts(this.panel_Edit);
        }

        private void btn_Edit_Click(object sender, EventArgs e)
        {
            if (this.itemCount_base > 0)
            {
                this.SetState("修改");
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.SetState("浏览");
            // Showing the current record again overwrites any text typed before cancelling.
            this.MoveTo(this.iNowPoint_base);
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            string status = this.lb_State.Text;
            // In edit mode the current record is left out of the uniqueness checks; null means all
            // checks passed.
            string failed = this.CheckFields(status == "修改");
            if (failed != null)
            {
                MessageBox.Show(failed, this.Text);
                return;
            }
            if (this.SaveAll(status))
            {
                // The group list is refreshed since the saved record may bring a new group value.
                this.Load_GroupList();
                this.Load_AllData(status == "新增" ? int.MaxValue : this.iNowPoint_base);
            }
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            // The confirmation appears only when there are records, and Delete runs only after
            // Yes.
            if (this.itemCount_base > 0
                && MessageBox.Show("确定删除当前记录吗?", this.Text, MessageBoxButtons.YesNo) == DialogResult.Yes
                && this.Delete())
            {
                this.Load_GroupList();
                // Reloading at the same index lands on the next record, or on the new last one
                // when the last was deleted.
                this.Load_AllData(this.iNowPoint_base);
            }
        }

        private void btn_Seek_Click(object sender, EventArgs e)
        {
            // The field name from the combo goes in as written and quotes in the text are doubled:
            // field 名称 with text O'K gives 名称 like '%O''K%'; an empty field or text clears the
            // filter.
            this.sQuery = this.cb_Find.Text == "" || this.txt_Find.Text == "" ? ""
                : this.cb_Find.Text + " like '%" + this.txt_Find.Text.Replace("'", "''") + "%'";
            this.Load_AllData(0);
        }

        private void dg_Main_CurrentCellChanged(object sender, EventArgs e)
        {
            // Only browse mode follows the grid, so clicking rows while adding or editing does not
            // replace the typed text.
            if (this.lb_State.Text == "浏览" && this.dg_Main.CurrentRowIndex != this.iNowPoint_base)
            {
                this.MoveTo(this.dg_Main.CurrentRowIndex);
            }
        }

        private ListBox lst_分组;
        /// <summary>
        /// True while the group list is refilled, so its SelectedIndexChanged handler does not
        /// reload the records.
        /// </summary>
        private bool isFilling;

        private void Load_GroupList()
        {
            // Without both the group field and its fill SQL, the group list is never created.
            if (this.s分组字段 == "" || this.s分组列表填充SQL == "")
            {
                return;
            }
            if (this.lst_分组 == null)
            {
                this.lst_分组 = new ListBox { Dock = DockStyle.Fill, Name = "lst_分组" };
                this.lst_分组.SelectedIndexChanged += (s, e) =>
                {
                    if (!this.isFilling && this.lst_分组.SelectedIndex >= 0)
                    {
                        // Picking a group filters by equality on the group field and replaces any
                        // search filter.
                        this.sQuery = this.s分组字段 + " = '" + this.lst_分组.Text.Replace("'", "''") + "'";
                        this.Load_AllData(0);
                    }
                };
                this.panel_cb.Controls.Add(this.lst_分组);
                this.panel_cb.Visible = true;
            }
            this.isFilling = true;
            string chosen = this.lst_分组.Text;
            this.lst_分组.Items.Clear();
            foreach (DataRow row in base_db.dbFunction.GetDataSet(this.s分组列表填充SQL).Tables[0].Rows)
            {
                this.lst_分组.Items.Add(row[this.s分组字段].ToString());
            }
            // Reselects the previous group by its text; if it is gone, IndexOf gives -1 and
            // nothing is selected.
            this.lst_分组.SelectedIndex = this.lst_分组.Items.IndexOf(chosen);
            this.isFilling = false;
        }

        private static Control FindTagged(Control parent, string field)
        {
            foreach (Control c in parent.Controls)
            {
                // Depth-first: a control's own Tag is checked before its children, and the first
                // match wins.
                Control found = c.Tag as string == field ? c : FindTagged(c, field);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private void ClearTexts(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Tag is string && (string)c.Tag != "")
                {
                    c.Text = "";
                }
                this.ClearTexts(c);
            }
        }

        private string FieldText(string field)
        {
            Control c = FindTagged(this.panel_Edit, field);
            // A field with no tagged control reads as empty, so it fails a non-empty check.
            return c == null ? "" : c.Text;
        }

        private string CheckFields(bool isEdit)
        {
            // Checks stop at the first failure: non-empty fields, then each unique field, then the
            // combined set; the message returned is what Save shows.
            foreach (string field in this.this_非空字段)
            {
                if (this.FieldText(field).Trim() == "")
                {
                    return field + " 不能为空";
                }
            }
            foreach (string field in this.this_唯一字段)
            {
                if (this.IsHeldByOther(new string[] { field }, isEdit))
                {
                    return field + " 的值已存在: " + this.FieldText(field);
                }
            }
            if (this.this_联合唯一字段.Length > 0 && this.IsHeldByOther(this.this_联合唯一字段, isEdit))
            {
                return string.Join("+", this.this_联合唯一字段) + " 的组合已存在";
            }
            return null;
        }

        private bool IsHeldByOther(string[] fields, bool isEdit)
        {
            DataRow row;
            for (int i = 0; (row = this.GetItem(i)) != null; i++)
            {
                // Compares row values as strings with the control texts. Example: record 2 holds
                // 编号 A01; adding A01 finds it, while editing record 2 with A01 skips itself and
                // passes.
                if ((!isEdit || i != this.iNowPoint_base) && Array.TrueForAll(fields, f => row[f].ToString() == this.FieldText(f)))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A combination counts as taken only when one row matches every listed field at once.
        /// </summary>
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
