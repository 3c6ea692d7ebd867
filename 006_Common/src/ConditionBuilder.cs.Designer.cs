namespace Common
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ConditionBuilder
    {
        private void InitializeComponent()
        {
            this.listBox1 = new ListBox();
            this.panel1 = new Panel();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.listBox1.Dock = DockStyle.Fill;
            this.listBox1.Name = "listBox1";
            this.listBox1.DrawItem += new DrawItemEventHandler(this.listBox1_DrawItem);
            this.button1.Location = new Point(4, 4);
            this.button1.Name = "button1";
            this.button1.Size = new Size(64, 24);
            this.button1.Text = "添加";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Location = new Point(4, 32);
            this.button2.Name = "button2";
            this.button2.Size = new Size(64, 24);
            this.button2.Text = "删除";
            this.button2.Click += new EventHandler(this.button2_Click);
            this.button3.Location = new Point(4, 60);
            this.button3.Name = "button3";
            this.button3.Size = new Size(64, 24);
            this.button3.Text = "清空";
            this.button3.Click += new EventHandler(this.button3_Click);
            this.panel1.Controls.AddRange(new Control[] { this.button1, this.button2, this.button3 });
            this.panel1.Dock = DockStyle.Right;
            this.panel1.Name = "panel1";
            this.panel1.Width = 72;
            this.Controls.AddRange(new Control[] { this.listBox1, this.panel1 });
            this.Name = "ConditionBuilder";
            this.Size = new Size(320, 100);
            this.Load += new EventHandler(this.ConditionBuilder_Load);
        }
    }
}
