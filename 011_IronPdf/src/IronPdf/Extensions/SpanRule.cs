/*
 * A plain mutable value type that holds seven integers; SpanResolver's static constructor fills
 * one per table slot from values looked up in the constant table.
 */
namespace IronPdf.Extensions
{
    internal struct SpanRule
    {
        public int First;

        public int Second;

        public int Third;

        public int Fourth;

        public int Fifth;

        public int Sixth;

        public int Seventh;

        public SpanRule(int first, int second, int third, int fourth, int fifth, int sixth, int seventh)
        {
            First = first;
            Second = second;
            Third = third;
            Fourth = fourth;
            Fifth = fifth;
            Sixth = sixth;
            Seventh = seventh;
        }
    }
}
