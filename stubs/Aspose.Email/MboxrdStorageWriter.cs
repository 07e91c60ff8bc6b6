// Stand-in for Aspose.Email's mboxrd writer (the paid library is not to be had here): writes
// messages to a real mboxrd file, each as its "From " line, its lines and a blank line. A line
// "From ", ">From ", ">>From " ... gains one ">" on writing.
using System;
using System.IO;

namespace Aspose.Email.Storage.Mbox
{
    public class MboxrdStorageWriter : IDisposable
    {
        private readonly StreamWriter writer;

        public MboxrdStorageWriter(string path, bool append)
        {
            writer = new StreamWriter(path, append, MboxrdStorageReader.Latin1) { NewLine = "\n" };
        }

        public void WriteMessage(MailMessage message)
        {
            writer.WriteLine(message.FromLine);
            foreach (string line in message.Lines)
                writer.WriteLine(MboxrdStorageReader.QuotedFrom.IsMatch(line) ? ">" + line : line);
            writer.WriteLine();
        }

        public void Dispose()
        {
            writer.Dispose();
        }
    }
}
