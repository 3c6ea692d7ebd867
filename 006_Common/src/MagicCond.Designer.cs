namespace Common
{
    using DevComponents.DotNetBar;
    using DevComponents.Editors;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MagicCond
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Fill = new Panel();
            this.label1 = new Label();
            this.lb_列名 = new LabelX();
            this.cb_符号 = new MyComboBox();
            this.txt_条件值 = new Frame.TextNumBox();
            this.lb_Tip = new Label();
            ComboItem[] items = new ComboItem[9];
            string[] texts = { "=", "<>", ">", ">=", "<", "<=", "包含", "不包含", "开头是" };
            for (int i = 0; i < 9; i++)
            {
                items[i] = new ComboItem();
                items[i].Text = texts[i];
            }
            this.comboItem1 = items[0]; this.comboItem2 = items[1]; this.comboItem3 = items[2];
            this.comboItem4 = items[3]; this.comboItem5 = items[4]; this.comboItem6 = items[5];
            this.comboItem7 = items[6]; this.comboItem8 = items[7]; this.comboItem9 = items[8];
            this.label1.Location = new Point(2, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(34, 16);
            this.label1.Text = "并且";
            this.label1.Click += new EventHandler(this.label1_Click);
            this.lb_列名.Location = new Point(38, 6);
            this.lb_列名.Name = "lb_列名";
            this.lb_列名.Size = new Size(80, 16);
            this.cb_符号.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_符号.Items.AddRange(items);
            this.cb_符号.Location = new Point(120, 2);
            this.cb_符号.Name = "cb_符号";
            this.cb_符号.Size = new Size(70, 21);
            this.cb_符号.allowDown = false;
            this.cb_符号.allowUp = false;
            this.cb_符号.MouseDown += new MouseEventHandler(this.cb_符号_MouseDown);
            this.txt_条件值.Location = new Point(194, 2);
            this.txt_条件值.Name = "txt_条件值";
            this.txt_条件值.Size = new Size(100, 21);
            this.lb_Tip.Location = new Point(298, 6);
            this.lb_Tip.Name = "lb_Tip";
            this.lb_Tip.Size = new Size(120, 16);
            this.lb_Tip.Text = "点\"并且\"切换，右键删除";
            this.lb_Tip.Visible = false;
            this.panel_Fill.Controls.AddRange(new Control[] { this.label1, this.lb_列名, this.cb_符号, this.txt_条件值, this.lb_Tip });
            this.panel_Fill.Dock = DockStyle.Fill;
            this.panel_Fill.Name = "panel_Fill";
            this.panel_Fill.MouseEnter += new EventHandler(this.panel_Fill_MouseEnter);
            this.panel_Fill.MouseLeave += new EventHandler(this.panel_Fill_MouseLeave);
            this.Controls.Add(this.panel_Fill);
            this.Name = "MagicCond";
            this.Size = new Size(420, 26);
        }
    }
}
