namespace RightManage 
{
    using System.Data.SqlClient;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    using Frame;
    using Frame.Database;
    using RightManage;

    using DevComponents.DotNetBar;


    public partial class Frm_Right : FrmEdit_Base
    {
 
        public Frm_Right()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// The empty override means no fields are loaded into the combo box here, whatever the base
        /// version would add.
        /// </summary>
        protected override void Load_AllFieldTo(ComboBox combo)
        {
        }
  
        /// <summary>
        /// Accepts every drag as Move without checking the data format; together with
        /// nxpRight_DragEnter, this lets items move between the two areas.
        /// </summary>
        private void grp_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Must match grp_DragEnter so that a drag is accepted in either direction.
        /// </summary>
        private void nxpRight_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

    }
}
