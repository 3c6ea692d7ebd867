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
        /// <summary>
        /// The four flags default to true, so Enter, Down and Up handling and the added space are
        /// all on unless a caller turns them off.
        /// </summary>
        private bool allowEnterValue = true;
        private bool allowDownValue = true;
        private bool allowUpValue = true;
        private bool addSpace = true;

        public MyComboBox()
        {
            this.InitializeComponent();
            // KeyDown is wired here in code, so every instance gets the key handling without any
            // designer setup.
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Cb_Month_KeyDown); 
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
                // The content type can only be set inside the class, since there is no setter.
                return this.contentType;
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

        public void refresh_data()
        {
            // This is the public entry point for reloading items. It calls LoadData again each
            // time it is used.
            this.LoadData();
        }
    }
}
