/*
 * Holds an immutable triple of an int index, a uint code and a tmlblb link, each set once by the
 * constructor and exposed through a read-only property, so an entry can be shared without being
 * changed.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class CodeEntry
    {
        private readonly int index;
        private readonly uint code;

        private readonly tmlblb link;

        internal CodeEntry(int index, uint code, tmlblb link)
        {
            this.index = index;
            this.code = code;
            this.link = link;
        }

        internal int Index
        {
            get { return index; }
        }

        internal uint Code
        {
            get { return code; }
        }

        internal tmlblb Link
        {
            get { return link; }
        }
    }
}
