namespace Parameters {

    //=========摘要=========================================
    public class db_ZhaiYao : Frame.Database.base_db {
        /// <summary>
        /// Runs once before first use of this class, so the framework is ready before any
        /// description is loaded.
        /// </summary>
        static db_ZhaiYao() {
            program.Startup();
        }
    }
}
