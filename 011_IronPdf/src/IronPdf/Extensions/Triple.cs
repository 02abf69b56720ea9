/*
 * An immutable value bundling three values of possibly different types; the readonly fields are
 * set only by the constructor.
 */
namespace IronPdf.Extensions
{
    internal struct Triple<TFirst, TSecond, TThird>
    {
        public readonly TFirst First;

        public readonly TSecond Second;

        public readonly TThird Third;

        public Triple(TFirst first, TSecond second, TThird third)
        {
            this.First = first;
            this.Second = second;
            this.Third = third;
        }
    }
}
