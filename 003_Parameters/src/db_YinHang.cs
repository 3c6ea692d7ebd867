namespace Parameters {

    //=========银行=========================================
    public class db_YinHang : Frame.Database.base_db {
        /// <summary>
        /// Runs once before first use of this type, so the shared framework is started before any
        /// bank record is read or written.
        /// </summary>
        static db_YinHang() {
            program.Startup();
        }
    }
}
