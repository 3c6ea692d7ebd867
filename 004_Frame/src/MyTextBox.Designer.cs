namespace Frame
{
    using DevComponents.DotNetBar.Controls;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MyTextBox
    {
        private void InitializeComponent()
        {
            this.lb_Caption = new Label();
            this.TextBox1 = new TextBoxX();
            this.lb_Caption.Dock = DockStyle.Left;
            this.lb_Caption.Name = "lb_Caption";
            this.lb_Caption.Size = new Size(70, 22);
            this.lb_Caption.TextAlign = ContentAlignment.MiddleRight;
            this.TextBox1.Dock = DockStyle.Fill;
            this.TextBox1.Name = "TextBox1";
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.lb_Caption);
            this.Name = "MyTextBox";
            this.Size = new Size(200, 22);
        }
    }
}
