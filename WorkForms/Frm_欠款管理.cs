/*
 * An otherwise empty form whose constructor only builds its designer-generated controls.
 */
using System.Windows.Forms;
using Frame;
using Common;

namespace WorkForms
{
    public partial class Frm_欠款管理 : FrmBaseFrame
    {
        public Frm_欠款管理()
        {
            InitializeComponent();
        }
    }
}
