namespace Frame.MyControls
{
    using System;
    using System.Windows.Forms;

    public partial class Frm_dgvHideCol
    {
        private void InitializeComponent()
        {
            this.label1 = new Label { Dock = DockStyle.Top, Text = "勾选要显示的列:" };
            this.clst_columns = new CheckedListBox { CheckOnClick = true, Dock = DockStyle.Fill };
            this.panel_Main.Controls.Add(this.clst_columns);
            this.panel_Main.Controls.Add(this.label1);
            this.Name = "Frm_dgvHideCol";
            this.Text = "显示/隐藏列";
            this.Load += new EventHandler(this.Frm_dgvHideCol_Load);
            this.btn_Ok.Click += new EventHandler(this.Frm_dgvHideCol_Ok);
        }

        private void Frm_dgvHideCol_Load(object sender, EventArgs e)
        {
            foreach (DataGridViewColumn col in this.dgv_Main.Columns)
            {
                if (!("," + this._NoShowColumns + ",").Contains("," + col.Name + ","))
                {
                    this.clst_columns.Items.Add(col.Name, col.Visible);
                }
            }
        }

        private void Frm_dgvHideCol_Ok(object sender, EventArgs e)
        {
            for (int i = 0; i < this.clst_columns.Items.Count; i++)
            {
                this.dgv_Main.Columns[(string)this.clst_columns.Items[i]].Visible = this.clst_columns.GetItemChecked(i);
            }
        }
    }
}
