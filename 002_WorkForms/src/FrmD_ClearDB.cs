using Frame;

namespace WorkForms
{
   public partial class FrmD_ClearDB: FrmBaseFrame
    {
        /// <summary>
        /// Form for clearing the database; all setup comes from the designer.
        /// </summary>
        public FrmD_ClearDB()
        {
            InitializeComponent();
        }
    }
}
