/*
 * Three process-wide ArrayLists made by the static constructor before first use, so they are never
 * null; ArrayList does no locking of its own.
 */
namespace Frame
{
    using System.Collections;

    public class SaveLog
    {
        public static ArrayList listSql;
        public static ArrayList listStack;
        public static ArrayList listTime;

        static SaveLog()
        {
            listSql = new ArrayList();
            listStack = new ArrayList();
            listTime = new ArrayList();
        }
    }
}
