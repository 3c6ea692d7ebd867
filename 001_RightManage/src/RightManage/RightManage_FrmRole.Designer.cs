namespace RightManage
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Frm_Role
    {
        private Label lb_角色名称;
        private Label lb_备注;
        private TextBox txt_角色名称;
        private TextBox txt_备注;

        private void InitializeComponent()
        {
            this.lb_角色名称 = new Label();
            this.lb_备注 = new Label();
            this.txt_角色名称 = new TextBox();
            this.txt_备注 = new TextBox();
            this.lb_角色名称.Location = new Point(10, 12);
            this.lb_角色名称.Size = new Size(70, 20);
            this.lb_角色名称.Text = "角色名称";
            this.lb_备注.Location = new Point(10, 44);
            this.lb_备注.Size = new Size(70, 20);
            this.lb_备注.Text = "备注";
            this.txt_角色名称.Location = new Point(84, 10);
            this.txt_角色名称.Name = "txt_角色名称";
            this.txt_角色名称.Size = new Size(200, 21);
            this.txt_角色名称.Tag = "角色名称";
            this.txt_备注.Location = new Point(84, 42);
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new Size(200, 21);
            this.txt_备注.Tag = "备注";
            this.panel_Edit.Controls.AddRange(new Control[] { this.lb_角色名称, this.lb_备注, this.txt_角色名称, this.txt_备注 });
            this.非空字段 = new string[] { "角色名称" };
            this.唯一字段 = new string[] { "角色名称" };
            this.Name = "Frm_Role";
            this.Text = "角色";
            this.Load += new System.EventHandler(this.Frm_Role_Load);
        }
    }
}
