using System.Data.SqlClient;

namespace Parameters
{
    /// <summary>
    /// biz_ZhaiYao 的摘要说明
    /// </summary>
    public class biz_ZhaiYao
    {
        /// <summary>
        /// This constructor takes no arguments and does nothing, so an instance holds no state.
        /// </summary>
        public biz_ZhaiYao()
        {
        }

    }
}
