using System;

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

    /// <summary>
    /// DateInterval / MonthInterval 的 ValueChanged
    /// </summary>
    public delegate void ValueChangeHanlder(object sender, EventArgs e);

    /// <summary>
    /// MagicQuery 的 MagicQuery查询事件（条件改变后）
    /// </summary>
    public delegate void NewCondQueryHanlder(object sender, EventArgs e);

    public struct columnMsg
    {
        public string db_name;
        public string show_name;
        public string other_name;
        public bool is_HavingSql;
        public Type data_Type;
    }
}
