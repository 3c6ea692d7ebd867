/*
 * Pairs an array of o_WangLai records with a flag the constructor sets to false.
 */
using System.Data.SqlClient;


namespace Parameters
{
    /// <summary>
    /// os_WangLai 的摘要说明
    /// </summary>
    public class os_WangLai
    {

        public o_WangLai[] objs;

        public bool isValid;		// 返回结果集是否有效
        public os_WangLai()
        {
            isValid = false;
        }
    }
}
