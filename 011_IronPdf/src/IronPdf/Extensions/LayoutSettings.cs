/*
 * Mutable set of unsigned counters, decimal amounts and an EntryKind, created new for every
 * LayoutElement. Every field starts at zero, and Kind starts at None.
 */
namespace IronPdf.Extensions
{
    internal sealed class LayoutSettings
    {
        internal uint Number1;
        internal uint Number2;
        internal decimal Amount1;
        internal decimal Amount2;
        internal decimal Amount3;
        internal enum EntryKind : int
        {
            None = 0,
            First = 1,
            Second = 2,
            Third = 3,
            Fourth = 4,
            Fifth = 5,
            Sixth = 6,
            Seventh = 7,
            Eighth = 8,
        }
        internal EntryKind Kind;
        internal decimal Amount4;
        internal decimal Amount5;
        internal decimal Amount6;
        internal uint Number3;
    }
}
