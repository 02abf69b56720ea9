/*
 * Immutable four-field value type whose readonly fields are assigned only in its constructor.
 */
namespace IronPdf.Extensions
{
    struct LinkedTuple<T1, T2, T3, T4>
    {
        public readonly T1 First;
        public readonly T2 Second;
        public readonly T3 Third;
        public readonly T4 Fourth;

        /// <summary>
        /// Chaining to this() zero-initializes all four fields before the assignments below.
        /// </summary>
        public LinkedTuple(T1 first, T2 second, T3 third, T4 fourth)
            : this()
        {
            this.First = first;
            this.Second = second;
            this.Third = third;
            this.Fourth = fourth;
        }
    }
}
