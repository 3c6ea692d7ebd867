/*
 * Process-wide settings and session values held in public static fields: connection details, the
 * current operator and office, report texts, paths and registration state. Nothing here
 * initialises them, so strings start null, ints 0, bools false and CurrentDate as
 * DateTime.MinValue until they are assigned. Every reader and writer in the process shares the
 * same copies.
 */
namespace Frame
{
    using System;

    public class global_Set
    {
        /// <summary>
        /// Private constants are fixed at compile time and cannot be changed at run time.
        /// </summary>
        private const string password = "PASSWORD_PLACEHOLDER";
        private const bool isMM = true;
        public static string printCompanyName;
        public static string date已处理日期;
        public static string DB_备份路径;
        public static string date最后上传日期;
        public static string use_code;
        public static string reg_code;
        public static string install_Date;
        public static string lastOperator;
        public static string lastOffice;
        public static int LimitLibID;
        public static string programName;
        /// <summary>
        /// These share their names with ConnectMsg's four fields but are separate static storage;
        /// setting one does not change the other.
        /// </summary>
        public static string sLoginName;
        public static string sPassword;
        public static string sServerName;
        public static string sIniDataBase;
        public static string sDBToolPwd;
        public static string SellReportFormat;
        public static string sReportStyle;
        public static string sReportTitle1;
        public static string sReportTitle2;
        public static string sReportFootnote1;
        public static string sReportFootnote2;
        public static int iPrintPiaoWithPay;
        public static bool isAccessDatabase;
        public static string str_单机数据库类型;
        public static int ComputerNum;
        public static string AppStartPath;
        public static string xmlFileName;
        public static string xml_RightFile;
        public static string ConnectString;
        public static bool isRegistered;
        public static bool willThrowSqlError;
        public static string ReportPath;
        public static DateTime CurrentDate;
        public static string sSoftVersion;
        public static bool IsHave_表格工具使用权;
        public static string sNowOperatorID;
        public static string sNowOperatorName;
        public static string sNowOfficeID;
        public static string sNowOfficeName;
        public static string sCurrentWindowName;
        public static string save_log_Path;
        public static string DB_备份前缀;
        public static string DB_默认数据库;
    }
}
