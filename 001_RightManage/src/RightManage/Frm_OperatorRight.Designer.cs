namespace RightManage
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Frm_OperatorRight
    {
        private ToolStrip mtbrRightAction;
        private ToolStripLabel lb_Operator;
        private ToolStripComboBox tcb_Operator;
        private ToolStripButton btn_Add;
        private ToolStripButton btn_Remove;
        private ToolStripButton btn_RightReturn;
        private ToolStrip mtbrAgency;
        private ToolStripButton btn_AgencyReturn;
        private ComboBox cb_Operator;
        private ListView lv_Right;

        private void InitializeComponent()
        {
            this.mtbrRightAction = new ToolStrip();
            this.lb_Operator = new ToolStripLabel("操作员");
            this.tcb_Operator = new ToolStripComboBox();
            this.btn_Add = new ToolStripButton("添加权限");
            this.btn_Remove = new ToolStripButton("删除权限");
            this.btn_RightReturn = new ToolStripButton("返回");
            this.mtbrAgency = new ToolStrip();
            this.btn_AgencyReturn = new ToolStripButton("返回");
            this.lv_Right = new ListView();
            this.cb_Operator = this.tcb_Operator.ComboBox;
            this.cb_Operator.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_Operator.SelectedIndexChanged += new EventHandler(this.cb_Operator_SelectedIndexChanged);
            this.btn_Add.Click += new EventHandler(this.btn_Add_Click);
            this.btn_Remove.Click += new EventHandler(this.btn_Remove_Click);
            this.btn_RightReturn.Click += new EventHandler(this.mtbrRightAction_ReturnClick);
            this.btn_AgencyReturn.Click += new EventHandler(this.mtbrAgency_ReturnClick);
            this.mtbrRightAction.Items.AddRange(new ToolStripItem[] { this.lb_Operator, this.tcb_Operator, this.btn_Add, this.btn_Remove, this.btn_RightReturn });
            this.mtbrRightAction.Name = "mtbrRightAction";
            this.mtbrAgency.Dock = DockStyle.Bottom;
            this.mtbrAgency.Items.Add(this.btn_AgencyReturn);
            this.mtbrAgency.Name = "mtbrAgency";
            this.lv_Right.Dock = DockStyle.Fill;
            this.lv_Right.Name = "lv_Right";
            this.lv_Right.View = View.List;
            this.panel_Main.Controls.AddRange(new Control[] { this.lv_Right, this.mtbrRightAction, this.mtbrAgency });
            this.Name = "Frm_OperatorRight";
            this.Text = "操作员权限";
            this.Load += new EventHandler(this.Frm_OperatorRight_Load);
        }
    }
}
