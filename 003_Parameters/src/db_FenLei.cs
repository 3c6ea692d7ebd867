namespace Parameters {

    //=========商品分类=========================================
    public class db_FenLei : Frame.Database.base_db {
        /// <summary>
        /// Ensures the shared framework is started before any category data access, running once
        /// per type.
        /// </summary>
        static db_FenLei() {
            program.Startup();
        }
    }
}
