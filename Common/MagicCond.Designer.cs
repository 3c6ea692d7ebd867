namespace Common
{
    using DevComponents.DotNetBar;
    using DevComponents.Editors;
    using System;
    using System.Windows.Forms;

    public partial class MagicCond
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lb_关系 = new Label().At("lb_关系", 2, 6, 34, 16, "并且");
            this.lb_关系.Click += this.lb_关系_Click;
            this.lb_列名 = new LabelX().At("lb_列名", 38, 6, 80, 16);
            this.cb_符号 = new MyComboBox { DropDownStyle = ComboBoxStyle.DropDownList, allowDown = false, allowUp = false }.At("cb_符号", 120, 2, 70, 21);
            this.cb_符号.Items.AddRange(Array.ConvertAll(new[] { "=", "<>", ">", ">=", "<", "<=", "包含", "不包含", "开头是" }, t => new ComboItem { Text = t }));
            this.cb_符号.MouseDown += this.cb_符号_MouseDown;
            this.txt_条件值 = new Frame.TextNumBox { DecimalPlaces = 2 }.At("txt_条件值", 194, 2, 100, 21);
            this.lb_Tip = new Label { Visible = false }.At("lb_Tip", 298, 6, 120, 16, "点\"并且\"切换，右键删除");
            this.panel_Fill = new Panel { Dock = DockStyle.Fill, Name = "panel_Fill" };
            this.panel_Fill.Controls.AddRange(new Control[] { this.lb_关系, this.lb_列名, this.cb_符号, this.txt_条件值, this.lb_Tip });
            this.panel_Fill.MouseEnter += this.panel_Fill_MouseEnter;
            this.panel_Fill.MouseLeave += this.panel_Fill_MouseLeave;
            this.Controls.Add(this.panel_Fill);
            this.Name = "MagicCond";
            this.Size = new System.Drawing.Size(420, 26);
        }
    }
}
