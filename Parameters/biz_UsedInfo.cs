using System.Data.SqlClient;


namespace Parameters
{
    /// <summary>
    /// biz_UsedInfo 的摘要说明
    /// </summary>
    public class biz_UsedInfo
    {
        /// <summary>
        /// This constructor takes no arguments and does nothing, so an instance holds no state.
        /// </summary>
        public biz_UsedInfo()
        {

        }
    }

    /// <summary>
    /// os_UsedInfo 的摘要说明
    /// </summary>
    public class os_UsedInfo
    {

        public o_UsedInfo[] objs;

        public bool isValid;		// 返回结果集是否有效
        public os_UsedInfo()
        {
            // objs stays null until it is filled, so check isValid before using the array.
            isValid = false;
        }
    }
}
