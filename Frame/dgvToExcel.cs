/*
 * Holds only a private static StreamWriter, one field shared across the class.
 */
namespace Frame
{
    using System.IO;

    public class dgvToExcel
    {
        private static StreamWriter sw;
    }
}
