// Stand-in for Aspose.Email's mboxrd reader (the paid library is not to be had here): reads the
// messages of a real mboxrd file one by one. Each message starts at a "From " line; a body line
// ">From ", ">>From " ... loses one ">" on reading. Text before the first "From " line is skipped.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Aspose.Email.Storage.Mbox
{
    public class MboxrdStorageReader : IDisposable
    {
        internal static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
        internal static readonly Regex QuotedFrom = new Regex("^>*From ");

        private readonly StreamReader reader;
        private string nextFromLine;

        public MboxrdStorageReader(string path)
        {
            reader = new StreamReader(path, Latin1);
            do
            {
                nextFromLine = reader.ReadLine();
            }
            while (nextFromLine != null && !nextFromLine.StartsWith("From "));
        }

        public MailMessage ReadNextMessage()
        {
            if (nextFromLine == null)
                return null;
            string fromLine = nextFromLine;
            List<string> lines = new List<string>();
            string line;
            while ((line = reader.ReadLine()) != null && !line.StartsWith("From "))
                lines.Add(QuotedFrom.IsMatch(line) ? line.Substring(1) : line);
            nextFromLine = line;
            // The blank line that the writer puts after each message is not part of it.
            if (lines.Count > 0 && lines[lines.Count - 1].Length == 0)
                lines.RemoveAt(lines.Count - 1);
            return new MailMessage(fromLine, lines);
        }

        public void Dispose()
        {
            reader.Dispose();
        }
    }
}
