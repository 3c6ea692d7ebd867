/*
 * Opens an existing file through BinaryReader (FileMode.Open throws if it is missing) and reads
 * back strings written by MyFile_Write_Binary, or raw bytes by count.
 */
namespace Frame
{
    using System.IO;

    public class MyFile_read_Binary
    {
        private string readContent = "";
        private BinaryReader br;

        public MyFile_read_Binary(string fileName)
        {
            this.br = new BinaryReader(File.Open(fileName, FileMode.Open));
        }

        /// <summary>
        /// Reads every string written by MyFile_Write_Binary.Write(string) into readContent and returns it.
        /// </summary>
        public string ReadString()
        {
            // Every remaining length-prefixed string is appended, so "ab" then "cd" give "abcd".
            // readContent is kept across calls and the stream is left at its end, so a second call
            // returns the same text.
            while (this.br.BaseStream.Position < this.br.BaseStream.Length)
            {
                this.readContent += this.br.ReadString();
            }
            return this.readContent;
        }

        public byte[] ReadBytes(int count)
        {
            // Near the end of the stream, fewer than count bytes come back.
            return this.br.ReadBytes(count);
        }

        public void Close()
        {
            this.br.Close();
        }
    }
}
