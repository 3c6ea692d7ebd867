/*
 * Form built on FrmBaseFrame holding a private DotNetBar ProgressBarX; the constructor only runs
 * the designer setup.
 */
namespace Frame
{
    using DevComponents.DotNetBar.Controls;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class Frm_进度条 : FrmBaseFrame
    {
        private IContainer components;
        private ProgressBarX progressBar1;

        public Frm_进度条()
        {
            this.InitializeComponent();
        }
    }
}
