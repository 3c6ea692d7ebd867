namespace RightManage
{
    using System.Windows.Forms;

    public partial class Frm_Role
    {
        private TextBox txt_角色名称;
        private TextBox txt_备注;

        private void InitializeComponent()
        {
            TextBox[] boxes = { this.txt_角色名称 = new TextBox(), this.txt_备注 = new TextBox() };
            string[] fields = { "角色名称", "备注" };
            for (int i = 0; i < 2; i++)
            {
                Frame.CommonX.Add(this.panel_Edit, new Label(), "", fields[i], 10, 12 + 32 * i, 70, 20);
                Frame.CommonX.Add(this.panel_Edit, boxes[i], "", "", 84, 10 + 32 * i, 200, 21).Tag = fields[i];
            }
            this.非空字段 = this.唯一字段 = new string[] { "角色名称" };
            this.Load += this.Frm_Role_Load;
        }
    }
}
