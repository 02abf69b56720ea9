namespace IronPdf.Extensions {
    /// <summary>
    /// Holds two sets of ratio constants, A and B, and a range test that needs only one comparison.
    /// </summary>
    internal static class RangeHelper {
        public const int FirstRatioNumeratorA = 3;
        public const int FirstRatioDenominatorA = 2;
        public const int SecondRatioNumeratorA = 5;
        public const int SecondRatioDenominatorA = 4;
        public const int ThirdRatioNumeratorA = 10;
        public const int ThirdRatioDenominatorA = 8;
        public const int FourthRatioNumeratorA = 20;
        public const int FourthRatioDenominatorA = 16;
        public const int FirstRatioNumeratorB = 3;
        public const int FirstRatioDenominatorB = 2;
        public const int SecondRatioNumeratorB = 5;
        public const int SecondRatioDenominatorB = 4;
        public const int ThirdRatioNumeratorB = 10;
        public const int ThirdRatioDenominatorB = 8;
        /// <summary>
        /// The B set matches the A set except here, where the numerator is 19 rather than 20.
        /// </summary>
        public const int FourthRatioNumeratorB = 19;
        public const int FourthRatioDenominatorB = 16;
        public static readonly byte[] LookupTable;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static bool IsInRange(int value) {
            // Subtracting the lower bound and casting to uint combines two checks into one,
            // because a value below the bound wraps to a very large unsigned number, so values
            // that are too small and too large both exceed the span and set the flag to 1.
            int outOfRange = (uint)(value - tmless.cilcdv(98)) > (uint)tmless.cilcdv(32) ? 1 : 0;
            // The result is true only when the flag equals what tmless.cilcdv returns for argument
            // 0.
            return outOfRange == tmless.cilcdv(0);
        }
    }
}
