using System.Web;

namespace Parameters
{
    /// <summary>
    /// CLass_Info 的摘要说明
    /// </summary>
    public class CLass_Info
    {
        /// <summary>
        /// This constructor takes no arguments and does nothing, so an instance holds no state.
        /// </summary>
        public CLass_Info()
        {

        }
        
    }

}
