namespace Common
{
    using System;
    using System.Windows.Forms;
    using AxgrdesLib;

    public partial class FrmI_EditReport
    {
        private static ToolStripMenuItem Item(ref ToolStripMenuItem item, string text, EventHandler click)
        {
            item = new ToolStripMenuItem(text);
            item.Click += click;
            return item;
        }

        private void InitializeComponent()
        {
            this.MenuStrip1 = new MenuStrip();
            this.OpenFileDialog1 = new OpenFileDialog();
            this.AxGRDesigner1 = new AxGRDesigner();
            this.toolStripMenuItem1 = new ToolStripMenuItem("文件");
            this.toolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] {
                Item(ref this.toolStripMenuItem2, "打开", this.打开ToolStripMenuItem_Click),
                Item(ref this.toolStripMenuItem3, "保存", this.保存ToolStripMenuItem_Click),
                Item(ref this.toolStripMenuItem4, "另存为", this.另存为ToolStripMenuItem_Click),
                this.toolStripSeparator1 = new ToolStripSeparator(),
                Item(ref this.toolStripMenuItem5, "退出", this.退出ToolStripMenuItem_Click) });
            this.toolStripMenuItem6 = new ToolStripMenuItem("编辑");
            this.toolStripMenuItem6.DropDownItems.AddRange(new ToolStripItem[] {
                Item(ref this.toolStripMenuItem7, "撤销", this.撤销ToolStripMenuItem_Click),
                Item(ref this.toolStripMenuItem8, "重做", this.重做ToolStripMenuItem_Click),
                this.toolStripSeparator2 = new ToolStripSeparator(),
                Item(ref this.toolStripMenuItem9, "剪切", this.剪切ToolStripMenuItem_Click),
                Item(ref this.toolStripMenuItem10, "复制", this.复制ToolStripMenuItem_Click),
                Item(ref this.toolStripMenuItem11, "粘贴", this.粘贴ToolStripMenuItem_Click),
                Item(ref this.toolStripMenuItem12, "删除", this.删除ToolStripMenuItem_Click),
                Item(ref this.toolStripMenuItem13, "全选", this.全选ToolStripMenuItem_Click) });
            this.toolStripMenuItem14 = new ToolStripMenuItem("插入");
            this.toolStripMenuItem14.DropDownItems.AddRange(new ToolStripItem[] {
                Item(ref this.toolStripMenuItem15, "静态框", this.InsertControl1_Click),
                Item(ref this.toolStripMenuItem16, "图形框", this.InsertControl2_Click),
                Item(ref this.toolStripMenuItem17, "系统变量框", this.InsertControl3_Click),
                Item(ref this.toolStripMenuItem18, "字段框", this.InsertControl4_Click),
                Item(ref this.toolStripMenuItem19, "统计框", this.InsertControl5_Click),
                Item(ref this.toolStripMenuItem20, "RTF框", this.InsertControl6_Click),
                Item(ref this.toolStripMenuItem21, "图像框", this.InsertControl7_Click),
                Item(ref this.toolStripMenuItem22, "综合文字框", this.InsertControl8_Click),
                Item(ref this.toolStripMenuItem23, "子报表", this.InsertControl9_Click),
                Item(ref this.toolStripMenuItem24, "线段", this.InsertControl10_Click) });
            this.toolStripMenuItem25 = new ToolStripMenuItem("工具");
            this.toolStripMenuItem25.DropDownItems.AddRange(new ToolStripItem[] {
                Item(ref this.toolStripMenuItem26, "字段标记指定为只用于打印设计", this.字段标记指定为只用于打印设计ToolStripMenuItem_Click),
                this.toolStripSeparator3 = new ToolStripSeparator(),
                Item(ref this.toolStripMenuItem27, "系统自带设计窗口布局", this.系统自带设计窗口布局ToolStripMenuItem_Click),
                Item(ref this.toolStripMenuItem28, "我的设计窗口布局", this.我的设计窗口布局ToolStripMenuItem_Click),
                Item(ref this.toolStripMenuItem29, "分离报表设计传真框", this.分离报表设计传真框ToolStripMenuItem_Click),
                Item(ref this.toolStripMenuItem30, "组合报表设计传真框", this.组合报表设计传真框ToolStripMenuItem_Click),
                Item(ref this.toolStripMenuItem31, "启用控件曲线设计支持线条", this.启用控件曲线设计支持线条ToolStripMenuItem_Click),
                Item(ref this.toolStripMenuItem32, "启用本地曲线设计关闭线条", this.启用本地曲线设计关闭线条ToolStripMenuItem_Click) });
            this.MenuStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem6, this.toolStripMenuItem14, this.toolStripMenuItem25 });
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
