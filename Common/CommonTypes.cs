/*
 * Shared enums, delegates and a query-column struct, plus small helpers that place WinForms
 * controls by name, position and size. Lay.At sets a control's name, location, size and optional
 * text and returns the same control, so it can be chained after an object initializer. DateBox and
 * CondBoxes build their controls through it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;

namespace Common
{
    /// <summary>
    /// The numbers are set explicitly, so keep them unchanged wherever these values are stored or
    /// compared as integers.
    /// </summary>
    public enum DataSourceType
    {
        Type_未设置 = 0,
        Type_传入SQL语句 = 1,
        Type_传入DataTable = 2,
    }

    /// <summary>
    /// Max_None sits at 9999, well above the real content types.
    /// </summary>
    public enum EnumContentType
    {
        none = 0,
        SmallDoc = 1,
        付款账户 = 2,
        分类 = 3,
        Max_None = 9999,
    }

    /// <summary>
    /// Chooses how FrmBasePrint handles its report: preview, print, or only build the GridppReport
    /// object.
    /// </summary>
    public enum PrintType
    {
        Type_未设置 = 0,
        Type_先预览后打印 = 1,
        Type_只预览 = 2,
        Type_直接打印 = 3,
        Type_只输出对象GridppReport = 4,
    }

    public delegate void ValueChangeHanlder(object sender, EventArgs e);

    public delegate void NewCondQueryHanlder(object sender, EventArgs e);

    /// <summary>
    /// Describes one query column: FrmQ_账户查询 fills db_name with the SQL column, show_name with the
    /// label shown, and data_Type to tell decimal columns from string ones.
    /// </summary>
    public struct columnMsg
    {
        public string db_name;
        public string show_name;
        public string other_name;
        public bool is_HavingSql;
        public Type data_Type;
    }

    internal static class Lay
    {
        /// <summary>
        /// Returns the control it was given so calls can chain; a null text leaves the control's
        /// existing Text as it is.
        /// </summary>
        internal static T At<T>(this T c, string name, int x, int y, int w, int h, string text = null) where T : Control
        {
            c.Name = name;
            c.Location = new Point(x, y);
            c.Size = new Size(w, h);
            if (text != null)
            {
                c.Text = text;
            }
            return c;
        }

        internal static DateTimeInput DateBox(string name, string format, int x, int y, int w, EventHandler changed)
        {
            // The up-down spinner replaces the drop-down calendar only for the exact format
            // "yyyy-MM"; every other format keeps the calendar. The height is always 21.
            DateTimeInput d = new DateTimeInput { Format = DateTimePickerFormat.Custom, CustomFormat = format, ShowUpDown = format == "yyyy-MM" }.At(name, x, y, w, 21);
            if (changed != null)
            {
                d.ValueChanged += changed;
            }
            return d;
        }

        /// <summary>
        /// Places the column, operator and value boxes in one row at y=20 (x=20, 150, 240), adds
        /// them to parent and hands them back through the out parameters. Both combo boxes are
        /// drop-down lists, so only listed items can be picked.
        /// </summary>
        internal static void CondBoxes(Control parent, out ComboBox cb_列名, out ComboBox cb_符号, out TextBox txt_值)
        {
            cb_列名 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }.At("cb_列名", 20, 20, 120, 21);
            cb_符号 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }.At("cb_符号", 150, 20, 80, 21);
            txt_值 = new TextBox().At("txt_值", 240, 20, 140, 21);
            parent.Controls.AddRange(new Control[] { cb_列名, cb_符号, txt_值 });
        }
    }
}
