namespace RightManage
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    using Frame;
    using Frame.Database;
    using Parameters;
    
    public partial class FrmD_ChooseRight : FrmBaseDialog
    {
        /// <summary>
        /// 权限类别 to list ("" = all), 权限IDs not to list and the chosen 权限IDs, comma-separated.
        /// </summary>
        public string _strRightType;
        public string _strNoShowRights;
        public string _strRightIDs;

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

        private void FrmD_ChooseRight_Load(object sender, EventArgs e)
        {
            List<string> noShow = new List<string>(_strNoShowRights.Split(','));
            FillRights(lv_Right, new db_Right().SelectAll().Tables[0], delegate(DataRow r)
            {
                return !noShow.Contains(Convert.ToString(r["权限ID"]))
                    && (_strRightType == "" || Convert.ToString(r["权限类别"]) == _strRightType);
            });
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            List<string> ids = new List<string>();
            foreach (ListViewItem item in lv_Right.CheckedItems)
            {
                ids.Add((string)item.Tag);
            }
            _strRightIDs = string.Join(",", ids.ToArray());
        }

        /// <summary>
        /// Lists the rights rows that keep accepts in lv (text: 业务权限名称, else 菜单标题; Tag: 权限ID).
        /// </summary>
        internal static void FillRights(ListView lv, DataTable rights, Predicate<DataRow> keep)
        {
            lv.Items.Clear();
            foreach (DataRow r in rights.Rows)
            {
                if (keep(r))
                {
                    string name = rights.Columns.Contains("业务权限名称") ? Convert.ToString(r["业务权限名称"]) : "";
                    ListViewItem item = lv.Items.Add(name != "" ? name : Convert.ToString(r["菜单标题"]));
                    item.Tag = Convert.ToString(r["权限ID"]);
                }
            }
        }

        /// <summary>
        /// The 权限IDs that sql (one parameter) selects, as text.
        /// </summary>
        internal static List<string> RightIDs(string sql, object value)
        {
            List<string> ids = new List<string>();
            foreach (DataRow r in base_db.dbFunction.GetDataSet(sql, value).Tables[0].Rows)
            {
                ids.Add(Convert.ToString(r[0]));
            }
            return ids;
        }
    }
}
