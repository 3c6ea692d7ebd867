namespace Parameters
{
    using System;
    using System.IO;
    using Frame;
    using Frame.Database;

    /// <summary>
    /// Opens the database once per process (again only when global_Set.DB_默认数据库 names another file); a new database file gets the tables of schema.sql.
    /// </summary>
    public static class program
    {
        private static string startedFile = null;
        public static bool isNewDatabase = false;

        public static void Startup()
        {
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

        /// <summary>
        /// Runs schema.sql beside the assembly: creates every table that is missing and keeps the data.
        /// </summary>
        public static bool RunScript()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql");
            int count = 0;
            return base_db.dbFunction.RunSql(File.ReadAllText(file), false, true, ref count);
        }
    }
}
