/*
 * Holds five public static fields, two strings that start empty and three flags that start false,
 * shared by all code in the process.
 */
using Frame;
using DevComponents.DotNetBar;

namespace Common
{
    public static class testSomething
    {
        public static string uuu = "";
        public static string rrr = "";
        public static bool _testHenHao = false;
        public static bool _tested = false;
        public static bool _pe_Jie_ban = false;
 
    }
}
