namespace RightManage
{
    using System.Windows.Forms;

    public partial class Frm_OperatorRight
    {
        private ToolStripButton btn_Add;
        private ToolStripButton btn_Remove;
        private ToolStripButton btn_RightReturn;
        private ToolStripButton btn_AgencyReturn;
        private ComboBox cb_Operator;
        private ListView lv_Right;

        private void InitializeComponent()
        {
            ToolStripComboBox tcb_Operator = new ToolStripComboBox();
            this.cb_Operator = tcb_Operator.ComboBox;
            this.cb_Operator.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_Operator.SelectedIndexChanged += this.cb_Operator_SelectedIndexChanged;
            ToolStrip top = new ToolStrip(), bottom = new ToolStrip { Dock = DockStyle.Bottom };
            top.Items.AddRange(new ToolStripItem[] { new ToolStripLabel("操作员"), tcb_Operator,
                this.btn_Add = new ToolStripButton("添加权限", null, this.btn_Add_Click),
                this.btn_Remove = new ToolStripButton("删除权限", null, this.btn_Remove_Click),
                this.btn_RightReturn = new ToolStripButton("返回", null, this.btn_RightReturn_Click) });
            bottom.Items.Add(this.btn_AgencyReturn = new ToolStripButton("返回", null, this.btn_AgencyReturn_Click));
            this.panel_Main.Controls.AddRange(new Control[] { this.lv_Right = new ListView { Dock = DockStyle.Fill, View = View.List }, top, bottom });
            this.Load += this.Frm_OperatorRight_Load;
        }
    }
}
