namespace Frame
{
    using System.Windows.Forms;

    public partial class FrmEditBase
    {
        private void InitializeComponent()
        {
            this.panel_Button = new Panel { Dock = DockStyle.Fill };
            this.panel_Bottom = new Panel { Dock = DockStyle.Bottom, Height = 36, Controls = { this.panel_Button } };
            this.panel_Edit = new Panel { Dock = DockStyle.Fill };
            Button[] buttons = { this.btn_AddNew = new Button(), this.btn_Edit = new Button(), this.btn_Save = new Button(), this.btn_Delete = new Button(), this.btn_Cancel = new Button(), this.btnClose = new Button() };
            string[] texts = { "新增", "修改", "保存", "删除", "取消", "关闭" };
            for (int i = 0; i < buttons.Length; i++)
            {
                CommonX.Add(this.panel_Button, buttons[i], i == 5 ? "btnClose" : "", texts[i], 8 + i * 80, 6, 75, 24);
            }
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.lb_State = CommonX.Add(this.panel_Button, new Label(), "lb_State", "", 500, 10, 100, 23);
            this.panel_Main.Controls.Add(this.panel_Edit);
            this.panel_Main.Controls.Add(this.panel_Bottom);
            this.Name = "FrmEditBase";
        }
    }
}
