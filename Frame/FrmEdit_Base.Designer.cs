namespace Frame
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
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

        private ButtonX btn_Next;
        private ButtonX btn_Exit;

        private void InitializeComponent()
        {
            this.panel_Grid = new Panel { Dock = DockStyle.Fill, Name = "panel_Grid" };
            this.dg_Main = new RecordGrid { AllowSorting = false, Dock = DockStyle.Fill, Name = "dg_Main", ReadOnly = true };
            this.panel_Edit = new Panel { Dock = DockStyle.Bottom, Name = "panel_Edit", Height = 160 };
            this.panel_Button = new Panel { Dock = DockStyle.Bottom, Name = "panel_Button", Height = 36 };
            this.panel_搜索 = new Panel { Dock = DockStyle.Top, Name = "panel_搜索", Height = 34 };
            this.panel_cb = new Panel { Dock = DockStyle.Left, Name = "panel_cb", Width = 150, Visible = false };
            ButtonX[] buttons = { this.btn_AddNew = new ButtonX(), this.btn_Edit = new ButtonX(), this.btn_Save = new ButtonX(), this.btn_Delete = new ButtonX(), this.btn_Cancel = new ButtonX(), this.btn_Next = new ButtonX(), this.btn_Exit = new ButtonX() };
            string[] names = { "AddNew", "Edit", "Save", "Delete", "Cancel", "Next", "Exit" };
            string[] texts = { "新增", "修改", "保存", "删除", "取消", "下一条", "退出" };
            EventHandler[] handlers = { this.btn_AddNew_Click, this.btn_Edit_Click, this.btn_Save_Click, this.btn_Delete_Click, this.btn_Cancel_Click, this.btn_Next_Click, this.btn_Exit_Click };
            for (int i = 0; i < buttons.Length; i++)
            {
                CommonX.Add(this.panel_Button, buttons[i], "btn_" + names[i], texts[i], 8 + i * 80, 6, 75, 24).Click += handlers[i];
            }
            this.lb_State = CommonX.Add(this.panel_Button, new Label(), "lb_State", "浏览", 580, 10, 60, 20);
            this.label1 = CommonX.Add(this.panel_搜索, new Label(), "label1", "查找", 8, 8, 40, 20);
            this.cb_Find = CommonX.Add(this.panel_搜索, new ComboBoxEx { DropDownStyle = ComboBoxStyle.DropDownList }, "cb_Find", "", 50, 5, 120, 24);
            this.txt_Find = CommonX.Add(this.panel_搜索, new TextBoxX(), "txt_Find", "", 176, 5, 150, 24);
            this.btn_Seek = CommonX.Add(this.panel_搜索, new ButtonX(), "btn_Seek", "查询", 332, 5, 60, 24);
            this.btn_Seek.Click += new EventHandler(this.btn_Seek_Click);
            this.lb_Sum = CommonX.Add(this.panel_搜索, new Label(), "lb_Sum", "合计", 410, 8, 40, 20);
            this.txt_Sum = CommonX.Add(this.panel_搜索, new TextBoxX { ReadOnly = true }, "txt_Sum", "", 452, 5, 300, 24);
            this.dg_Main.CurrentCellChanged += new EventHandler(this.dg_Main_CurrentCellChanged);
            this.panel_Grid.Controls.Add(this.dg_Main);
            this.panel_Main.Controls.AddRange(new Control[] { this.panel_Grid, this.panel_cb, this.panel_搜索, this.panel_Edit, this.panel_Button });
            this.Name = "FrmEdit_Base";
            this.Load += new EventHandler(this.FrmEdit_Base_Load);
        }
    }
}
