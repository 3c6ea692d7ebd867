using System.Data.SqlClient;

namespace Parameters
{
    /// <summary>
    /// biz_Piao_In 的摘要说明
    /// </summary>
    public class biz_Piao_In
    {
        /// <summary>
        /// This constructor takes no arguments and does nothing, so an instance holds no state.
        /// </summary>
        public biz_Piao_In()
        {
        }
    }

    /// <summary>
    /// os_Piao_In 的摘要说明
    /// </summary>
    public class os_Piao_In
    {

        public o_Piao_In[] objs;

        public bool isValid;		// 返回结果集是否有效
        public os_Piao_In()
        {
            // objs stays null until it is filled, so check isValid before using the array.
            isValid = false;
        }
    }
}
