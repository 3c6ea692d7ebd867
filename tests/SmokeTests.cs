using System.Data;
using Frame.Database;
using Parameters;
using Xunit;

namespace Tests
{
    public class SmokeTests
    {
        [Fact]
        public void NewDatabaseGetsTheSchema()
        {
            TestDb.Use("smoke");
            DataSet ds = new db_YinHang().SelectAll();
            Assert.Equal(0, ds.Tables[0].Rows.Count);
        }
    }
}
