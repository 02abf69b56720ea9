/*
 * Groups two or four values into one readonly generic struct, such as a composite key, with each
 * constructor storing its arguments in order.
 */
namespace IronPdf.Extensions {
    internal struct KeyPair<TFirst, TSecond>
    {
        public readonly TFirst First;
        public readonly TSecond Second;

        public KeyPair(TFirst first, TSecond second)
        {
            First = first;
            Second = second;
        }
    }
    /// <summary>
    /// Same pattern as KeyPair, widened to four values that cannot change after construction.
    /// </summary>
    internal struct KeyQuad<TFirst, TSecond, TThird, TFourth>
    {
        public readonly TFirst First;
        public readonly TSecond Second;
        public readonly TThird Third;
        public readonly TFourth Fourth;

        public KeyQuad(TFirst first, TSecond second, TThird third, TFourth fourth)
        {
            First = first;
            Second = second;
            Third = third;
            Fourth = fourth;
        }
    }
}
