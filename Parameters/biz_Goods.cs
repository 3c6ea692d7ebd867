/*
 * Empty class; its constructor sets nothing and it holds no state.
 */
using System.Data.SqlClient;
using System.Xml.Schema;


namespace Parameters
{
    /// <summary>
    /// biz_Goods 的摘要说明
    /// </summary>
    public class biz_Goods
    {
        public biz_Goods()
        {
        }

    }
}
