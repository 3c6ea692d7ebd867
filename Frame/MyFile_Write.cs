/*
 * Writes text to a file through a StreamWriter in Encoding.Default, appending to it or replacing
 * it as the constructor's flag says.
 */
namespace Frame
{
    using System.IO;
    using System.Text;

    public class MyFile_Write
    {
        public readonly string sFileName = "";
        private StreamWriter writer;

        public MyFile_Write(string fileName, bool append)
        {
            // append false overwrites an existing file; either way a missing file is created.
            this.writer = new StreamWriter(fileName, append, Encoding.Default);
            // With AutoFlush off, text reaches the file only on Flush or Close.
            this.writer.AutoFlush = false;
            this.sFileName = fileName;
        }

        public void Write(string text)
        {
            this.writer.Write(text);
        }

        public void WriteLine(string text)
        {
            this.writer.WriteLine(text);
        }

        public void Close()
        {
            // Close flushes the buffered text and releases the file.
            this.writer.Close();
        }
    }
}
