/*
 * Only runs program.Startup once, before db_UsedInfo is first used.
 */
namespace Parameters {

    //=========常用信息=========================================
    public class db_UsedInfo : Frame.Database.base_db {
        static db_UsedInfo() {
            program.Startup();
        }
    }
}
