/*
 * Reads a text file line by line or all at once in the system's default encoding, with its line
 * count known up front. The constructor reads the file once to count lines, then closes and
 * reopens it, so ReadLine and ReadAll start from the first line; Close must be called to release
 * the file.
 */
namespace Frame
{
    using System.IO;
    using System.Text;

    public class MyFile_Read
    {
        public readonly int linesCount;
        private StreamReader reader;
        public readonly string sFileName = "";

        public MyFile_Read(string fileName)
        {
            this.reader = new StreamReader(fileName, Encoding.Default);
            this.linesCount = 0;
            // ReadLine returns null only at the end of the file, so the lines "a" and "b" count 2
            // with or without a final newline, and an empty file counts 0.
            while (this.reader.ReadLine() != null)
            {
                this.linesCount++;
            }
            this.reader.Close();
            this.reader = new StreamReader(fileName, Encoding.Default);
            this.sFileName = fileName;
        }

        public string ReadLine()
        {
            return this.reader.ReadLine();
        }

        public string ReadAll()
        {
            return this.reader.ReadToEnd();
        }

        public void Close()
        {
            this.reader.Close();
        }
    }
}
