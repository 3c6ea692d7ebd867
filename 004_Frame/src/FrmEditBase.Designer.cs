namespace Frame
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmEditBase
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Bottom = new Panel();
            this.panel_Button = new Panel();
            this.panel_Edit = new Panel();
            this.btn_AddNew = new Button();
            this.btn_Save = new Button();
            this.btn_Edit = new Button();
            this.btn_Delete = new Button();
            this.btn_Cancel = new Button();
            this.btnClose = new Button();
            this.lb_State = new Label();
            Button[] buttons = { this.btn_AddNew, this.btn_Edit, this.btn_Save, this.btn_Delete, this.btn_Cancel, this.btnClose };
            string[] texts = { "新增", "修改", "保存", "删除", "取消", "关闭" };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Location = new Point(8 + i * 80, 6);
                buttons[i].Size = new Size(75, 24);
                buttons[i].Text = texts[i];
                this.panel_Button.Controls.Add(buttons[i]);
            }
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.lb_State.Location = new Point(500, 10);
            this.lb_State.Name = "lb_State";
            this.panel_Button.Controls.Add(this.lb_State);
            this.panel_Button.Dock = DockStyle.Fill;
            this.panel_Bottom.Controls.Add(this.panel_Button);
            this.panel_Bottom.Dock = DockStyle.Bottom;
            this.panel_Bottom.Size = new Size(800, 36);
            this.panel_Edit.Dock = DockStyle.Fill;
            this.panel_Main.Controls.Add(this.panel_Edit);
            this.panel_Main.Controls.Add(this.panel_Bottom);
            this.Name = "FrmEditBase";
        }
    }
}
