namespace RightManage
{
    using System.Windows.Forms;

    using Frame;
    using Frame.Database;
    
    public partial class FrmD_ChooseRight : FrmBaseDialog
    {
        
        /// <summary>
        /// 输入权限中选择权限的窗口
        /// </summary>
        public FrmD_ChooseRight()
        {
            // All three start as empty text, not null, so an unset type, exclusion list or ID list
            // reads as empty.
            _strRightType = "";
            _strNoShowRights = "";
            _strRightIDs = "";

            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();            
        }
    }
}
