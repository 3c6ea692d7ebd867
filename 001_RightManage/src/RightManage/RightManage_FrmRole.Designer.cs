namespace RightManage
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Frm_Role
    {
        private TextBox txt_角色名称;
        private TextBox txt_备注;

        private void InitializeComponent()
        {
            this.txt_角色名称 = new TextBox { Name = "txt_角色名称", Tag = "角色名称", Location = new Point(84, 10), Size = new Size(200, 21) };
            this.txt_备注 = new TextBox { Name = "txt_备注", Tag = "备注", Location = new Point(84, 42), Size = new Size(200, 21) };
            this.panel_Edit.Controls.AddRange(new Control[] { this.txt_角色名称, this.txt_备注,
                new Label { Text = "角色名称", Location = new Point(10, 12), Size = new Size(70, 20) },
                new Label { Text = "备注", Location = new Point(10, 44), Size = new Size(70, 20) } });
            this.非空字段 = new string[] { "角色名称" };
            this.唯一字段 = new string[] { "角色名称" };
            this.Name = "Frm_Role";
            this.Text = "角色";
            this.Load += new System.EventHandler(this.Frm_Role_Load);
        }
    }
}
