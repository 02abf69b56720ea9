/*
 * Immutable pair of two independently typed values, set only through the constructor.
 */
namespace IronPdf.Extensions
{
    struct dquxyn<TFirst, TSecond>
    {
        public readonly TFirst First;
        public readonly TSecond Second;

        public dquxyn(TFirst first, TSecond second)
        {
            this.First = first;
            this.Second = second;
        }
    }
}
