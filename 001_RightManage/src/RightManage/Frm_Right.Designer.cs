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
            this.lb_Role = new Label();
            this.grp = new ListView();
            this.nxpRight = new ListView();
            this.lb_Role.Location = new Point(10, 6);
            this.lb_Role.Name = "lb_Role";
            this.lb_Role.Size = new Size(300, 20);
            foreach (ListView lv in new ListView[] { this.grp, this.nxpRight })
            {
                lv.AllowDrop = true;
                lv.Size = new Size(240, 240);
                lv.View = View.List;
                lv.ItemDrag += new ItemDragEventHandler(this.lv_ItemDrag);
                lv.DragDrop += new DragEventHandler(this.lv_DragDrop);
            }
            this.grp.Location = new Point(10, 52);
            this.grp.Name = "grp";
            this.grp.DragEnter += new DragEventHandler(this.grp_DragEnter);
            this.nxpRight.Location = new Point(260, 52);
            this.nxpRight.Name = "nxpRight";
            this.nxpRight.DragEnter += new DragEventHandler(this.nxpRight_DragEnter);
            this.panel_Edit.Controls.AddRange(new Control[] { this.lb_Role, this.grp, this.nxpRight,
                new Label { Text = "已有权限（拖到右边取消）", Location = new Point(10, 30), Size = new Size(200, 20) },
                new Label { Text = "未有权限（拖到左边授予）", Location = new Point(260, 30), Size = new Size(200, 20) } });
            this.panel_Edit.Size = new Size(800, 300);
            this.panel_Button.Visible = false;
            this.Name = "Frm_Right";
            this.Text = "角色权限";
        }
    }
}
