/*
 * Appends to a binary file through BinaryWriter; the file is created if missing, and writing
 * starts at its current end. Byte arrays go out raw with no length, strings with a length prefix;
 * Close flushes and releases the file.
 */
namespace Frame
{
    using System.IO;

    public class MyFile_Write_Binary
    {
        private BinaryWriter writer;

        public MyFile_Write_Binary(string fileName)
        {
            this.writer = new BinaryWriter(File.Open(fileName, FileMode.Append));
        }

        public void Write(byte[] bytes)
        {
            this.writer.Write(bytes);
        }

        /// <summary>
        /// A length-prefixed string, read back by MyFile_read_Binary.ReadString.
        /// </summary>
        public void Write(string text)
        {
            this.writer.Write(text);
        }

        public void Close()
        {
            this.writer.Close();
        }
    }
}
