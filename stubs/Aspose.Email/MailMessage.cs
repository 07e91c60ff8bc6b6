// Stand-in for Aspose.Email's MailMessage (the paid library is not to be had here): one message
// read from an mboxrd file, kept as its "From " line and its unescaped lines.
using System.Collections.Generic;

namespace Aspose.Email
{
    public class MailMessage
    {
        internal MailMessage(string fromLine, List<string> lines)
        {
            FromLine = fromLine;
            Lines = lines;
        }

        internal string FromLine { get; }

        internal List<string> Lines { get; }
    }
}
