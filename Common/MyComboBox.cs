/*
 * A combo box that fills itself from a database lookup chosen by ContentType and passes each key
 * press to TextNumBox.MoveFocus. Setting ContentType reloads at once, and refresh_data reloads
 * with the current type. Add_Space puts a blank entry first. The allowEnter, allowDown and allowUp
 * flags are read on every key press, so changing them takes effect immediately.
 */
namespace Common
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using DevComponents.DotNetBar;

    public partial class MyComboBox : DevComponents.DotNetBar.Controls.ComboBoxEx
    {
        private System.ComponentModel.Container components;
        private EnumContentType contentType;
        private string optionText = "";
        private bool allowEnterValue = true;
        private bool allowDownValue = true;
        private bool allowUpValue = true;
        private bool addSpace = true;

        public MyComboBox()
        {
            this.InitializeComponent();
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MyComboBox_KeyDown); 
        }

        public bool allowDown
        {
            get
            {
                return this.allowDownValue;
            }
            set
            {
                this.allowDownValue = value;
            }
        }

        public bool allowEnter
        {
            get
            {
                return this.allowEnterValue;
            }
            set
            {
                this.allowEnterValue = value;
            }
        }

        public bool allowUp
        {
            get
            {
                return this.allowUpValue;
            }
            set
            {
                this.allowUpValue = value;
            }
        }

        public bool Add_Space
        {
            get
            {
                return this.addSpace;
            }
            set
            {
                this.addSpace = value;
            }
        }

        public EnumContentType ContentType
        {
            get
            {
                return this.contentType;
            }
            set
            {
                this.contentType = value;
                this.LoadData();
            }
        }

        public string option
        {
            get
            {
                return this.optionText;
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public void LoadData()
        {
            // The enum value cast to int indexes this array directly, so the numeric values from
            // SmallDoc to 分类 must line up with these positions.
            string[] sql = { "", "SELECT 摘要 FROM t_ZhaiYao", "SELECT 银行名称 FROM t_YinHang ORDER BY 排序", "SELECT 分类名称 FROM t_FenLei" };
            // Types outside that range return before Items.Clear, so the list keeps its previous
            // entries.
            if (this.contentType < EnumContentType.SmallDoc || this.contentType > EnumContentType.分类)
            {
                return;
            }
            this.Items.Clear();
            if (this.addSpace)
            {
                // Example: with Add_Space on and three rows returned, the list holds four items
                // and the first is an empty string.
                this.Items.Add("");
            }
            foreach (System.Data.DataRow row in Frame.Database.base_db.dbFunction.GetDataSet(sql[(int)this.contentType]).Tables[0].Rows)
            {
                // Only the first column of each row is used, converted with ToString.
                this.Items.Add(row[0].ToString());
            }
        }

        private void MyComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            Frame.TextNumBox.MoveFocus(this, e, this.allowEnterValue, this.allowDownValue, this.allowUpValue);
        }

        public void refresh_data()
        {
            this.LoadData();
        }
    }
}
