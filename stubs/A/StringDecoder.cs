// Stand-in for the program's hidden string pool, which is not shipped. The pool is not decoded or
// replaced by plain text: every lookup throws, so ReplaceSpecialSequences (which swallows it)
// leaves each name as it is.
using System;

namespace A
{
    internal static class StringDecoder
    {
        internal static string Decode(int key)
        {
            throw new NotSupportedException("The string pool is not part of this build.");
        }
    }
}
