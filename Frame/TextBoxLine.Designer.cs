namespace Frame
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class TextBoxLine
    {
        private void InitializeComponent()
        {
            this.lineColor = Color.Black;
            this.BorderStyle = BorderStyle.None;
            this.ParentChanged += (s, e) =>
            {
                if (this.Parent != null)
                {
                    this.Parent.Paint += this.Parent_Paint;
                }
            };
        }

        private void Parent_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(this.lineColor))
            {
                e.Graphics.DrawLine(pen, this.Left, this.Bottom, this.Right, this.Bottom);
            }
        }
    }
}
