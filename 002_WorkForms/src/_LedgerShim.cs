// TEMPORARY until Common.MyComboBox lands.
namespace WorkForms
{
    using System.Data;
    public class MyComboBox : System.Windows.Forms.ComboBox
    {
        public Common.EnumContentType ContentType;
        public bool Add_Space = true;
        public void LoadData()
        {
            Items.Clear();
            if (Add_Space) Items.Add("");
            string sql = ContentType == Common.EnumContentType.付款账户 ? "SELECT 银行名称 FROM t_YinHang ORDER BY 排序" : ContentType == Common.EnumContentType.分类 ? "SELECT 分类名称 FROM t_FenLei" : "SELECT 摘要 FROM t_ZhaiYao";
            foreach (DataRow r in Frame.Database.base_db.dbFunction.GetDataSet(sql).Tables[0].Rows) Items.Add(r[0].ToString());
        }
    }
}
namespace WorkForms
{
    using System;
    using System.Windows.Forms;
    public class DateInterval : UserControl
    {
        public DateTimePicker dtp_FromTime = new DateTimePicker(), dtp_ToTime = new DateTimePicker();
        public DateInterval() { dtp_ToTime.Left = 200; Controls.Add(dtp_FromTime); Controls.Add(dtp_ToTime); }
        public DateTime _BeginDate { get { return dtp_FromTime.Value; } }
        public DateTime _EndDate { get { return dtp_ToTime.Value; } }
    }
}
