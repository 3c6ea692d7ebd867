namespace RightManage 
{
    using System.Data.SqlClient;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    using Frame;
    using Frame.Database;
    using RightManage;

    public partial class FrmD_InputOperator : FrmBaseDialog
    {
     
        public FrmD_InputOperator()
        {
            // Starts as empty text, not null, until an operator type is assigned.
            _strOperatorType = "";
            m_strChName = "操作员";
            // -1 means no array index has been chosen yet; any real index is 0 or more.
            int_存在本机使用数组下标 = -1;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
    }
}
