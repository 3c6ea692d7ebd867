namespace RightManage
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    using Frame;
    using Frame.Database;
    using Parameters;
    
    public partial class FrmD_ChooseRight : FrmBaseDialog
    {
        /// <summary>权限类别 to list ("" = all), 权限IDs not to list, the chosen 权限IDs (comma-separated).</summary>
        public string _strRightType, _strNoShowRights, _strRightIDs;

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
            FillRights(lv_Right, _strRightType == "" ? null : "权限类别 = '" + _strRightType + "'", "," + _strNoShowRights + ",", false);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            _strRightIDs = "";
            foreach (ListViewItem item in lv_Right.CheckedItems)
            {
                _strRightIDs += (_strRightIDs == "" ? "" : ",") + item.Tag;
            }
        }

        /// <summary>Lists in lv the rights of filter (null = all) whose 权限ID is (listed) or is not in ids; Tag = 权限ID.</summary>
        internal static void FillRights(ListView lv, string filter, string ids, bool listed)
        {
            lv.Items.Clear();
            foreach (DataRow r in new db_Right().SelectByCondition(filter).Tables[0].Rows)
            {
                if (ids.Contains("," + r["权限ID"] + ",") == listed)
                {
                    string name = r.Table.Columns.Contains("业务权限名称") ? r["业务权限名称"] + "" : "";
                    lv.Items.Add(name != "" ? name : r["菜单标题"] + "").Tag = r["权限ID"] + "";
                }
            }
        }

        /// <summary>The 权限IDs that sql (one parameter) selects, as ",id,id,".</summary>
        internal static string Held(string sql, object value)
        {
            string ids = ",";
            foreach (DataRow r in base_db.dbFunction.GetDataSet(sql, value).Tables[0].Rows)
            {
                ids += r[0] + ",";
            }
            return ids;
        }
    }
}
