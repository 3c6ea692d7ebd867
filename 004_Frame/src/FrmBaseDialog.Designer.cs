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
            this.panel_Bottom = new Panel();
            this.panel_BottomBtn = new Panel();
            this.btn_Ok = new ButtonX();
            this.btn_Cancel = new ButtonX();
            this.panel_Bottom.Controls.Add(this.panel_BottomBtn);
            this.panel_Bottom.Dock = DockStyle.Bottom;
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new Size(400, 40);
            this.panel_BottomBtn.Controls.Add(this.btn_Ok);
            this.panel_BottomBtn.Controls.Add(this.btn_Cancel);
            this.panel_BottomBtn.Dock = DockStyle.Right;
            this.panel_BottomBtn.Name = "panel_BottomBtn";
            this.panel_BottomBtn.Size = new Size(170, 40);
            this.btn_Ok.Location = new Point(4, 8);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new Size(75, 24);
            this.btn_Ok.Text = "确定";
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.btn_Cancel.Location = new Point(88, 8);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(75, 24);
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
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

        /// <summary>
        /// A modal dialog closes on the result.
        /// </summary>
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
