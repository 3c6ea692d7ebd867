/*
 * One editable query condition: a column caption, an operator list, a value box, and a relation
 * label that reads 或者 for OR and 并且 for AND. Assigning columnMsg shows the column's display name.
 * It also lets the value box accept only decimals when MagicQuery.IsNumber reports a numeric type.
 * Clicking the relation label flips is_OR and raises CondChanged.
 */
namespace Common
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.Editors;

    public partial class MagicCond : UserControl
    {
        private columnMsg columnInfo;
        private bool isOr;
        private IContainer components;
        private ComboItem comboItem1;
        private ComboItem comboItem2;
        private ComboItem comboItem3;
        private ComboItem comboItem4;
        private ComboItem comboItem5;
        private ComboItem comboItem6;
        private ComboItem comboItem7;
        private ComboItem comboItem8;
        private ComboItem comboItem9;
        public Frame.TextNumBox txt_条件值;
        public MyComboBox cb_符号;
        public LabelX lb_列名;
        private Label lb_Tip;
        private Label lb_关系;
        public Panel panel_Fill;

        public MagicCond()
        {
            this.InitializeComponent();
            // The operator list must already hold items from InitializeComponent, since selecting
            // index 0 on an empty list throws.
            this.cb_符号.SelectedIndex = 0;
        }

        public columnMsg columnMsg
        {
            get
            {
                return this.columnInfo;
            }
            set
            {
                this.columnInfo = value;
                this.ShowColumn();
            }
        }

        public bool is_OR
        {
            get
            {
                return this.isOr;
            }
            // Only code in the same assembly can set the flag, and the setter keeps the label text
            // in step with it.
            internal set
            {
                this.isOr = value;
                this.lb_关系.Text = value ? "或者" : "并且";
            }
        }

        public event EventHandler CondChanged;

        private void lb_关系_Click(object sender, EventArgs e)
        {
            this.is_OR = !this.isOr;
            // The event is raised after the flag and label change, so handlers read the new is_OR.
            this.CondChanged?.Invoke(this, e);
        }

        private void ShowColumn()
        {
            Type t = this.columnInfo.data_Type;
            this.lb_列名.Text = this.columnInfo.show_name;
            this.txt_条件值.InputType = MagicQuery.IsNumber(t) ? Frame.TextNumBox.enumInputType.小数 : Frame.TextNumBox.enumInputType.不限制;
        }

        private void panel_Fill_MouseEnter(object sender, EventArgs e)
        {
            this.lb_Tip.Visible = true;
        }

        private void panel_Fill_MouseLeave(object sender, EventArgs e)
        {
            this.lb_Tip.Visible = false;
        }

        private void cb_符号_MouseDown(object sender, MouseEventArgs e)
        {
            // Opening the list on mouse down lets a click anywhere on the box show the choices.
            this.cb_符号.DroppedDown = true;
        }
    }
}
