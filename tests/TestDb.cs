using System;
using System.IO;
using Frame;
using Parameters;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Points the program at a new, empty database file of the test's own and opens it as the start does.
    /// </summary>
    public static class TestDb
    {
        public static string Use(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "bookkeeping-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, name + ".db");
            Frame.Database.base_db.dbFunction.Close();
            if (File.Exists(file))
            {
                File.Delete(file);
            }
            global_Set.DB_默认数据库 = file;
            global_Set.save_log_Path = Path.Combine(dir, "logs");
            program.Startup();
            // Startup opens a file once; a test that uses the same name again gets the tables anew.
            program.RunScript();
            return file;
        }
    }
}
