namespace RightManage 
{
    using System;
    using System.Data.SqlClient;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    using Frame;
    using Frame.Database;
    using RightManage;
    using Parameters;

    public partial class Frm_OperatorRight : FrmBaseFrame
    {
  
        public Frm_OperatorRight()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// The return buttons on both toolbars share mthReturn, so returning behaves the same from
        /// either, and one change affects both.
        /// </summary>
        private void mtbrRightAction_ReturnClick(object sender, System.EventArgs e)
        {
            mthReturn();
        }

        private void mtbrAgency_ReturnClick(object sender, System.EventArgs e)
        {
            mthReturn();
        }


    }
}
