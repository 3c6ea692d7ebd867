namespace Frame
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmEdit_Base
    {
        /// <summary>
        /// Mono's DataGrid fails when it takes the focus with no row to show; it then skips entering a cell.
        /// </summary>
        private class RecordGrid : DataGrid
        {
            protected override void OnEnter(EventArgs e)
            {
                if (this.DataSource != null && this.BindingContext[this.DataSource, this.DataMember].Count > 0)
                {
                    base.OnEnter(e);
                }
            }
        }

        private ButtonX btn_NewOne;
        private ButtonX btn_Exit;

        /// <summary>
        /// panel_搜索 (top) and panel_cb (group list, left) around panel_Grid (dg_Main); below them
        /// panel_Edit (a derived form's edit controls) and panel_Button (the record buttons, lb_State).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Grid = new Panel();
            this.dg_Main = new RecordGrid();
            this.panel_Edit = new Panel();
            this.panel_Button = new Panel();
            this.panel_搜索 = new Panel();
            this.panel_cb = new Panel();
            this.btn_AddNew = new ButtonX();
            this.btn_Edit = new ButtonX();
            this.btn_Save = new ButtonX();
            this.btn_Delete = new ButtonX();
            this.btn_Cancel = new ButtonX();
            this.btn_NewOne = new ButtonX();
            this.btn_Exit = new ButtonX();
            this.lb_State = new Label();
            this.label1 = new Label();
            this.cb_Find = new ComboBoxEx();
            this.txt_Find = new TextBoxX();
            this.btn_Seek = new ButtonX();
            this.lb_Sum = new Label();
            this.txt_Sum = new TextBoxX();
            this.toolTip1 = new ToolTip(this.components);
            ButtonX[] buttons = { this.btn_AddNew, this.btn_Edit, this.btn_Save, this.btn_Delete, this.btn_Cancel, this.btn_NewOne, this.btn_Exit };
            string[] names = { "btn_AddNew", "btn_Edit", "btn_Save", "btn_Delete", "btn_Cancel", "btn_NewOne", "btn_Exit" };
            string[] texts = { "新增", "修改", "保存", "删除", "取消", "下一条", "退出" };
            EventHandler[] handlers = { this.btn_AddNew_Click, this.btn_Edit_Click, this.btn_Save_Click, this.btn_Delete_Click, this.btn_Cancel_Click, this.btn_NewOne_Click, this.btn_Exit_Click };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Location = new Point(8 + i * 80, 6);
                buttons[i].Name = names[i];
                buttons[i].Size = new Size(75, 24);
                buttons[i].Text = texts[i];
                buttons[i].Click += handlers[i];
                this.panel_Button.Controls.Add(buttons[i]);
            }
            this.lb_State.Location = new Point(580, 10);
            this.lb_State.Name = "lb_State";
            this.lb_State.Size = new Size(60, 20);
            this.lb_State.Text = "浏览";
            this.panel_Button.Controls.Add(this.lb_State);
            this.panel_Button.Dock = DockStyle.Bottom;
            this.panel_Button.Name = "panel_Button";
            this.panel_Button.Size = new Size(800, 36);
            this.label1.Location = new Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(40, 20);
            this.label1.Text = "查找";
            this.cb_Find.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_Find.Location = new Point(50, 5);
            this.cb_Find.Name = "cb_Find";
            this.cb_Find.Size = new Size(120, 24);
            this.txt_Find.Location = new Point(176, 5);
            this.txt_Find.Name = "txt_Find";
            this.txt_Find.Size = new Size(150, 24);
            this.btn_Seek.Location = new Point(332, 5);
            this.btn_Seek.Name = "btn_Seek";
            this.btn_Seek.Size = new Size(60, 24);
            this.btn_Seek.Text = "查询";
            this.btn_Seek.Click += new EventHandler(this.btn_Seek_Click);
            this.lb_Sum.Location = new Point(410, 8);
            this.lb_Sum.Name = "lb_Sum";
            this.lb_Sum.Size = new Size(40, 20);
            this.lb_Sum.Text = "合计";
            this.txt_Sum.Location = new Point(452, 5);
            this.txt_Sum.Name = "txt_Sum";
            this.txt_Sum.ReadOnly = true;
            this.txt_Sum.Size = new Size(300, 24);
            this.panel_搜索.Controls.AddRange(new Control[] { this.label1, this.cb_Find, this.txt_Find, this.btn_Seek, this.lb_Sum, this.txt_Sum });
            this.panel_搜索.Dock = DockStyle.Top;
            this.panel_搜索.Name = "panel_搜索";
            this.panel_搜索.Size = new Size(800, 34);
            this.panel_cb.Dock = DockStyle.Left;
            this.panel_cb.Name = "panel_cb";
            this.panel_cb.Size = new Size(150, 300);
            this.panel_cb.Visible = false;
            this.dg_Main.AllowSorting = false;
            this.dg_Main.DataMember = "";
            this.dg_Main.Dock = DockStyle.Fill;
            this.dg_Main.Name = "dg_Main";
            this.dg_Main.ReadOnly = true;
            this.dg_Main.CurrentCellChanged += new EventHandler(this.dg_Main_CurrentCellChanged);
            this.panel_Grid.Controls.Add(this.dg_Main);
            this.panel_Grid.Dock = DockStyle.Fill;
            this.panel_Grid.Name = "panel_Grid";
            this.panel_Edit.Dock = DockStyle.Bottom;
            this.panel_Edit.Name = "panel_Edit";
            this.panel_Edit.Size = new Size(800, 160);
            this.panel_Main.Controls.Add(this.panel_Grid);
            this.panel_Main.Controls.Add(this.panel_cb);
            this.panel_Main.Controls.Add(this.panel_搜索);
            this.panel_Main.Controls.Add(this.panel_Edit);
            this.panel_Main.Controls.Add(this.panel_Button);
            this.Name = "FrmEdit_Base";
            this.Load += new EventHandler(this.FrmEdit_Base_Load);
        }
    }
}
