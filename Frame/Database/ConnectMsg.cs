/*
 * Holds login name, password, server and initial database for a database connection; the
 * constructor sets all four to empty strings, so none starts null.
 */
namespace Frame.Database
{
    public class ConnectMsg
    {
        public string sLoginName;
        public string sPassword;
        public string sServerName;
        public string sIniDataBase;

        public ConnectMsg()
        {
            this.sLoginName = "";
            this.sPassword = "";
            this.sServerName = "";
            this.sIniDataBase = "";
        }
    }
}
