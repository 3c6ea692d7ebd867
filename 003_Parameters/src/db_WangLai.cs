namespace Parameters {

    //=========往来档案=========================================
    public class db_WangLai : Frame.Database.base_db {
        /// <summary>
        /// Runs once per type before first use; the framework must be started before any partner
        /// record access.
        /// </summary>
        static db_WangLai() {
            program.Startup();
        }
    }
}
