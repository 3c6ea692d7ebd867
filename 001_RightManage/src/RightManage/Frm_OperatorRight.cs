namespace RightManage 
{
    using System;
    using System.Data.SqlClient;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    using Frame;
    using Frame.log;
    using Frame.excel;
    using Frame.Func;
    using Frame.Report;
    using Frame.Interface;
    using Frame.Database;
    using Frame.config;
    using Frame.LogIn;
    using RightManage;
    using Parameters;
    using Frame.QueryCondition;
    using Frame.Controls;
    using Frame.UserControls;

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
