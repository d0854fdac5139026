/*
 * Wraps one text file as either a reader or a writer, chosen once in the constructor; the other
 * field stays null, so Write needs a writing instance and ReadAll a reading one, and Close must
 * follow to release the file.
 */
using System.IO;
using System.Text;

namespace CoreSYS
{
    /// <summary>
    /// One text file opened for writing, which replaces what it held, or with 读取 for reading.
    /// </summary>
    public class TextFileOp
    {
        private StreamReader reader;
        private StreamWriter writer;

        public TextFileOp(string file, bool utf8, bool 读取 = false)
        {
            // UTF-8 without a byte order mark, else Encoding.Default, whose code page depends on
            // the runtime.
            Encoding encoding = utf8 ? new UTF8Encoding(false) : Encoding.Default;
            if (读取)
            {
                this.reader = new StreamReader(file, encoding);
            }
            else
            {
                this.writer = new StreamWriter(file, false, encoding);
            }
        }

        public void Write(ref string text, bool 换行)
        {
            this.writer.Write(text);
            if (换行)
            {
                this.writer.WriteLine();
            }
        }

        public string ReadAll()
        {
            return this.reader.ReadToEnd();
        }

        public void Close()
        {
            if (this.reader != null)
            {
                this.reader.Close();
            }
            if (this.writer != null)
            {
                this.writer.Close();
            }
        }
    }
}
