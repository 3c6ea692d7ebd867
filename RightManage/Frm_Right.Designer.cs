namespace RightManage
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Frm_Right
    {
        private Label lb_Role;
        private ListView grp;
        private ListView nxpRight;

        private void InitializeComponent()
        {
            this.lb_Role = Frame.CommonX.Add(this.panel_Edit, new Label(), "", "", 10, 6, 300, 20);
            ListView[] lists = { this.grp = new ListView(), this.nxpRight = new ListView() };
            for (int i = 0; i < 2; i++)
            {
                Frame.CommonX.Add(this.panel_Edit, new Label(), "", i == 0 ? "已有权限（拖到右边取消）" : "未有权限（拖到左边授予）", 10 + 250 * i, 30, 200, 20);
                Frame.CommonX.Add(this.panel_Edit, lists[i], "", "", 10 + 250 * i, 52, 240, 240);
                lists[i].AllowDrop = true;
                lists[i].View = View.List;
                lists[i].ItemDrag += this.lv_ItemDrag;
                lists[i].DragDrop += this.lv_DragDrop;
            }
            this.grp.DragEnter += this.grp_DragEnter;
            this.nxpRight.DragEnter += this.nxpRight_DragEnter;
            this.panel_Edit.Size = new Size(800, 300);
            this.panel_Button.Visible = false;
        }
    }
}
