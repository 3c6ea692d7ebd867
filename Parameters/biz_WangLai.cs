using System.Data.SqlClient;

namespace Parameters
{
    /// <summary>
    /// biz_WangLai 的摘要说明
    /// </summary>
    public class biz_WangLai
    {
        /// <summary>
        /// This constructor takes no arguments and does nothing, so an instance holds no state.
        /// </summary>
        public biz_WangLai()
        {
            
        }

    }
}
