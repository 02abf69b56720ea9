/*
 * The base keeps a settable oqlhjb filter, and etyfhy builds the oqlhiz subclass, whose ycpjql
 * needs that filter.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal abstract class oqlhiy
    {
        private oqlhjb _filter;

        internal oqlhiy()
        {
        }

        public static oqlhiy etyfhy() => new oqlhiz();

        public abstract void ycpjql(Stream stream);

        public oqlhjb tkxocw
        {
            get => _filter;
            set => _filter = value;
        }
    }

    internal sealed class oqlhiz : oqlhiy
    {
        internal oqlhiz()
        {
        }

        public override void ycpjql(Stream stream)
        {
            // Without a filter this throws InvalidOperationException; with one it returns and
            // leaves the stream unread.
            if (((tkxocw == null ? 0 : 1) == 0))
                throw new InvalidOperationException(oqlkwk.mkhgyn(405529));
        }
    }
}
