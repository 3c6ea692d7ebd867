using System.Windows.Forms;
using Parameters;
using Frame;
using Common;

namespace WorkForms
{
    /// <summary>
    /// 数据库升级
    /// </summary>
    public partial class Frm_DatabaseUpdate : FrmBaseFrame
    {
        /// <summary>
        /// Form for upgrading the database; all setup comes from the designer.
        /// </summary>
        public Frm_DatabaseUpdate()
        {
            InitializeComponent();
        }
    }
}
