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
            ComboItem[] items = new ComboItem[9];
            string[] texts = { "=", "<>", ">", ">=", "<", "<=", "包含", "不包含", "开头是" };
            for (int i = 0; i < 9; i++)
            {
                items[i] = new ComboItem { Text = texts[i] };
            }
            this.comboItem1 = items[0]; this.comboItem2 = items[1]; this.comboItem3 = items[2];
            this.comboItem4 = items[3]; this.comboItem5 = items[4]; this.comboItem6 = items[5];
            this.comboItem7 = items[6]; this.comboItem8 = items[7]; this.comboItem9 = items[8];
            this.label1 = new Label().At("label1", 2, 6, 34, 16, "并且");
            this.label1.Click += this.label1_Click;
            this.lb_列名 = new LabelX().At("lb_列名", 38, 6, 80, 16);
            this.cb_符号 = new MyComboBox { DropDownStyle = ComboBoxStyle.DropDownList, allowDown = false, allowUp = false }.At("cb_符号", 120, 2, 70, 21);
            this.cb_符号.Items.AddRange(items);
            this.cb_符号.MouseDown += this.cb_符号_MouseDown;
            this.txt_条件值 = new Frame.TextNumBox().At("txt_条件值", 194, 2, 100, 21);
            this.lb_Tip = new Label { Visible = false }.At("lb_Tip", 298, 6, 120, 16, "点\"并且\"切换，右键删除");
            this.panel_Fill = new Panel { Dock = DockStyle.Fill, Name = "panel_Fill" };
            this.panel_Fill.Controls.AddRange(new Control[] { this.label1, this.lb_列名, this.cb_符号, this.txt_条件值, this.lb_Tip });
            this.panel_Fill.MouseEnter += this.panel_Fill_MouseEnter;
            this.panel_Fill.MouseLeave += this.panel_Fill_MouseLeave;
            this.Controls.Add(this.panel_Fill);
            this.Name = "MagicCond";
            this.Size = new System.Drawing.Size(420, 26);
        }
    }
}
