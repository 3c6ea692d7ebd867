using System.Data;
using System.Windows.Forms;
using Frame.Database;

namespace WorkForms
{
    public partial class FrmQ_欠款查询
    {
        public string _str_往来;
        /// <summary>"还我钱\t": what others owe me (别人欠我); "我还钱\t": what I owe others (我欠别人).</summary>
        public string _str_我还or还我;
        public DataGridView dgv_Main;

        private void InitializeComponent()
        {
            dgv_Main = new DataGridView { Dock = DockStyle.Fill, Name = "dgv_Main", ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            panel_Main.Controls.Add(dgv_Main);
            Name = "FrmQ_欠款查询";
            Text = "欠款查询";
            Load += FrmQ_欠款查询_Load;
        }

        public static string 欠款列(string str_我还or还我)
        {
            return str_我还or还我 == "我还钱\t" ? "我欠别人" : "别人欠我";
        }

        /// <summary>Per counterparty: what was owed (欠款), what was paid back (已还) and what is still open (余欠).</summary>
        public void Refresh_dgv()
        {
            string col = 欠款列(_str_我还or还我);
            DataSet ds = base_db.dbFunction.GetDataSet("SELECT 往来, TOTAL(CASE WHEN " + col + " > 0 THEN " + col + " ELSE 0 END) AS 欠款, -TOTAL(CASE WHEN "
                + col + " < 0 THEN " + col + " ELSE 0 END) AS 已还, TOTAL(" + col + ") AS 余欠 FROM t_Piao_In WHERE " + col
                + " <> 0 AND (@p0 = '' OR 往来 = @p0) GROUP BY 往来 ORDER BY 往来", _str_往来);
            dgv_Main.DataSource = ds == null ? null : ds.Tables[0];
        }
    }
}
