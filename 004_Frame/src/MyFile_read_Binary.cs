namespace Frame
{
    using System.IO;

    public class MyFile_read_Binary
    {
        private string readContent = "";
        private BinaryReader br;

        public MyFile_read_Binary(string fileName)
        {
            // FileMode.Open throws FileNotFoundException when the file does not exist.
            this.br = new BinaryReader(File.Open(fileName, FileMode.Open));
        }

        public void Close()
        {
            this.br.Close();
        }
    }
}
