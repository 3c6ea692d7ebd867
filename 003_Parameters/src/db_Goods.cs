namespace Parameters {

    //=========商品目录=========================================
    public class db_Goods : Frame.Database.base_db {
        /// <summary>
        /// Executes once, before the first instance or static member of this class is used,
        /// starting the framework.
        /// </summary>
        static db_Goods() {
            program.Startup();
        }
    }
}
