namespace Frame
{
    using DevComponents.DotNetBar;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmBaseDialog
    {
        private void InitializeComponent()
        {
            this.panel_BottomBtn = new Panel { Dock = DockStyle.Right, Name = "panel_BottomBtn", Width = 170 };
            this.panel_Bottom = new Panel { Dock = DockStyle.Bottom, Name = "panel_Bottom", Height = 40, Controls = { this.panel_BottomBtn } };
            CommonX.Add(this.panel_BottomBtn, this.btn_Ok = new ButtonX(), "btn_Ok", "确定", 4, 8, 75, 24).Click += new EventHandler(this.btn_Ok_Click);
            CommonX.Add(this.panel_BottomBtn, this.btn_Cancel = new ButtonX(), "btn_Cancel", "取消", 88, 8, 75, 24).Click += new EventHandler(this.btn_Cancel_Click);
            this.Controls.Add(this.panel_Bottom);
            this.panel_Bottom.SendToBack();
            this.AcceptButton = this.btn_Ok;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(420, 300);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBaseDialog";
            this.panel_Close.Visible = false;
        }

        private bool isRefused = false;

        /// <summary>
        /// A derived form's own OK handler refuses by setting DialogResult.None: the dialog stays open.
        /// </summary>
        public new DialogResult DialogResult
        {
            get { return base.DialogResult; }
            set
            {
                this.isRefused = value == DialogResult.None;
                base.DialogResult = value;
            }
        }

        /// <summary>
        /// The base OK handler is moved behind the derived form's own ones, so they can refuse first.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.btn_Ok.Click -= new EventHandler(this.btn_Ok_Click);
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            base.OnLoad(e);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (!this.isRefused)
            {
                this.DialogResult = DialogResult.OK;
            }
            this.isRefused = false;
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
