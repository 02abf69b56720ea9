/*
 * Immutable value pair whose two readonly fields are assigned only by its constructor.
 */
namespace IronPdf.Extensions
{
    struct LinkedPair<TFirst, TSecond>
    {
        public readonly TFirst First;
        public readonly TSecond Second;

        public LinkedPair(TFirst first, TSecond second)
        {
            this.First = first;
            this.Second = second;
        }
    }
}
