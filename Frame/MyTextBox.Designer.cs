namespace Frame
{
    using DevComponents.DotNetBar.Controls;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MyTextBox
    {
        private void InitializeComponent()
        {
            this.lb_Caption = new Label { Dock = DockStyle.Left, Width = 70, TextAlign = ContentAlignment.MiddleRight };
            this.TextBox1 = new TextBoxX { Dock = DockStyle.Fill };
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.lb_Caption);
            this.Name = "MyTextBox";
            this.Size = new Size(200, 22);
        }
    }
}
