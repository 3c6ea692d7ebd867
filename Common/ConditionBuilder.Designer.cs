namespace Common
{
    using System;
    using System.Windows.Forms;

    public partial class ConditionBuilder
    {
        private void InitializeComponent()
        {
            this.listBox1 = new ListBox { Dock = DockStyle.Fill, Name = "listBox1" };
            this.listBox1.DrawItem += new DrawItemEventHandler(this.listBox1_DrawItem);
            this.button1 = new Button().At("button1", 4, 4, 64, 24, "添加");
            this.button1.Click += this.button1_Click;
            this.button2 = new Button().At("button2", 4, 32, 64, 24, "删除");
            this.button2.Click += this.button2_Click;
            this.button3 = new Button().At("button3", 4, 60, 64, 24, "清空");
            this.button3.Click += this.button3_Click;
            this.panel1 = new Panel { Dock = DockStyle.Right, Name = "panel1", Width = 72 };
            this.panel1.Controls.AddRange(new Control[] { this.button1, this.button2, this.button3 });
            this.Controls.AddRange(new Control[] { this.listBox1, this.panel1 });
            this.Name = "ConditionBuilder";
            this.Size = new System.Drawing.Size(320, 100);
            this.Load += this.ConditionBuilder_Load;
        }
    }
}
