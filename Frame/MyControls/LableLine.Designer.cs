namespace Frame.MyControls
{
    public partial class LableLine
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoSize = false;
        }
    }
}
