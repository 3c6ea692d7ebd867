namespace Common
{
    using System;
    using System.Windows.Forms;
    using AxgrdesLib;

    public partial class FrmI_EditReport
    {
        private static ToolStripMenuItem Menu(string text, string items, params EventHandler[] clicks)
        {
            ToolStripMenuItem menu = new ToolStripMenuItem(text);
            string[] names = items.Split(',');
            for (int i = 0; i < names.Length; i++)
                menu.DropDownItems.Add(names[i], null, clicks[i]);
            return menu;
        }

        private void InitializeComponent()
        {
            this.MenuStrip1 = new MenuStrip();
            this.OpenFileDialog1 = new OpenFileDialog();
            this.AxGRDesigner1 = new AxGRDesigner();
            this.MenuStrip1.Items.AddRange(new ToolStripItem[] {
                Menu("文件", "打开,保存,另存为,退出", this.打开ToolStripMenuItem_Click, this.保存ToolStripMenuItem_Click, this.另存为ToolStripMenuItem_Click, this.退出ToolStripMenuItem_Click),
                Menu("编辑", "撤销,重做,剪切,复制,粘贴,删除,全选", this.撤销ToolStripMenuItem_Click, this.重做ToolStripMenuItem_Click, this.剪切ToolStripMenuItem_Click,
                    this.复制ToolStripMenuItem_Click, this.粘贴ToolStripMenuItem_Click, this.删除ToolStripMenuItem_Click, this.全选ToolStripMenuItem_Click),
                Menu("插入", "静态框,图形框,系统变量框,字段框,统计框,RTF框,图像框,综合文字框,子报表,线段", this.InsertControl1_Click, this.InsertControl2_Click,
                    this.InsertControl3_Click, this.InsertControl4_Click, this.InsertControl5_Click, this.InsertControl6_Click, this.InsertControl7_Click,
                    this.InsertControl8_Click, this.InsertControl9_Click, this.InsertControl10_Click),
                Menu("工具", "字段标记指定为只用于打印设计,系统自带设计窗口布局,我的设计窗口布局,分离报表设计传真框,组合报表设计传真框,启用控件曲线设计支持线条,启用本地曲线设计关闭线条",
                    this.字段标记指定为只用于打印设计ToolStripMenuItem_Click, this.系统自带设计窗口布局ToolStripMenuItem_Click, this.我的设计窗口布局ToolStripMenuItem_Click,
                    this.分离报表设计传真框ToolStripMenuItem_Click, this.组合报表设计传真框ToolStripMenuItem_Click, this.启用控件曲线设计支持线条ToolStripMenuItem_Click,
                    this.启用本地曲线设计关闭线条ToolStripMenuItem_Click) });
            this.MenuStrip1.Name = "MenuStrip1";
            this.OpenFileDialog1.Filter = "报表模板(*.grf)|*.grf|所有文件(*.*)|*.*";
            this.AxGRDesigner1.Dock = DockStyle.Fill;
            this.AxGRDesigner1.Name = "AxGRDesigner1";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.AxGRDesigner1);
            this.Controls.Add(this.MenuStrip1);
            this.MainMenuStrip = this.MenuStrip1;
            this.Name = "FrmI_EditReport";
            this.Text = "报表设计";
        }
    }
}
