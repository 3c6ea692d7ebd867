namespace Frame.Database
{
    public class base_db
    {
        /// <summary>
        /// A single DBConnect shared by every caller of base_db.
        /// </summary>
        public static DBConnect dbFunction = new DBConnect();
    }
}
