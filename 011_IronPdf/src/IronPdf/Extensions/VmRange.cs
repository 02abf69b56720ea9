/*
 * Holds four immutable integers, a key, a start and end pair, and a value, all set once by the
 * constructor.
 */
namespace IronPdf.Extensions
{
    internal sealed class VmRange
    {
        internal readonly int Key;
        internal readonly int Start;
        internal readonly int End;
        internal readonly int Value;

        internal VmRange(
          int key,
          int start,
          int end,
          int value)
        {
            this.Key = key;
            this.Start = start;
            this.End = end;
            this.Value = value;
        }
    }
}
