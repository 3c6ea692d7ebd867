// TEMPORARY: compile placeholders; the start helper replaces these members and deletes this file.
namespace Parameters
{
    using System.Data;
    public partial class db_Right { public DataSet AllMenuInXML(string c) { throw new System.NotImplementedException(); } public DataSet SelectOperatorRightByCond(string a, string b, bool c) { throw new System.NotImplementedException(); } }
}
