/*
 * An immutable value bundling two values of possibly different types, fixed by the constructor.
 */
namespace IronPdf.Extensions
{
    internal struct Pair<TFirst, TSecond>
    {
        public readonly TFirst First;

        public readonly TSecond Second;

        public Pair(TFirst first, TSecond second)
        {
            this.First = first;
            this.Second = second;
        }
    }
}
