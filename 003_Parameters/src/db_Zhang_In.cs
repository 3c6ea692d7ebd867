using Frame.Database;

namespace Parameters {
    //=========账户信息输入表=========================================

    public class db_Zhang_In : base_db {
        /// <summary>
        /// Static constructor starts the framework once, before the first instance or static member
        /// of this class.
        /// </summary>
        static db_Zhang_In() {
            program.Startup();
        }
    }
}
