/*
 * Empty class with a do-nothing constructor and no fields.
 */
using System.Data.SqlClient;

namespace Parameters
{
    /// <summary>
    /// biz_Zhang_In 的摘要说明
    /// </summary>
    public class biz_Zhang_In
    {
        public biz_Zhang_In()
        {
            
        }
    }
}
