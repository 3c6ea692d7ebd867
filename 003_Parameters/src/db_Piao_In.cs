namespace Parameters {

    //=========票据入库输出=========================================
    public class db_Piao_In : Frame.Database.base_db {
        /// <summary>
        /// Static constructor runs once per type, before the first instance or static member use,
        /// so the framework starts before any query.
        /// </summary>
        static db_Piao_In() {
            program.Startup();
        }
    }
}
