/*
 * Points the shared database connection at the default database file and, when that file did not
 * exist beforehand, builds its tables by running schema.sql from the application folder.
 */
namespace Parameters
{
    using System;
    using System.IO;
    using Frame;
    using Frame.Database;

    public static class program
    {
        private static string startedFile = null;
        public static bool isNewDatabase = false;

        public static void Startup()
        {
            // A repeat call for the same file returns at once; the connection is reopened only
            // after the file setting changes.
            if (startedFile == global_Set.DB_默认数据库)
            {
                return;
            }
            startedFile = global_Set.DB_默认数据库;
            isNewDatabase = !File.Exists(global_Set.DB_默认数据库);
            global_Set.ConnectString = "Data Source=" + global_Set.DB_默认数据库 + ";Version=3;";
            base_db.dbFunction.Close();
            base_db.dbFunction.Open();
            if (isNewDatabase)
            {
                RunScript();
            }
        }

        public static bool RunScript()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql");
            int count = 0;
            return base_db.dbFunction.RunSql(File.ReadAllText(file), false, true, ref count);
        }
    }
}
