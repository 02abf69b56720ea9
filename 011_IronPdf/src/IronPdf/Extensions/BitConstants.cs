/*
 * Named byte constants for the integers 0 to 4 and for powers of two up to 64, plus a shared
 * static array built from five of them.
 */
namespace IronPdf.Extensions
{
    internal sealed class BitConstants
    {
        public const byte Zero = 0;
        public const byte One = 1;
        public const byte Two = 2;
        public const byte Three = 3;
        public const byte Four = 4;
        public const byte Eight = 8;
        public const byte Sixteen = 16;
        public const byte ThirtyTwo = 32;
        public const byte SixtyFour = 64;
        /// <summary>
        /// The entries run 0, 1, 3, 4, 2, not in ascending order, and code that indexes this array
        /// depends on that order.
        /// </summary>
        public static byte[] Sequence = new byte[]
        {
            BitConstants.Zero,
            BitConstants.One,
            BitConstants.Three,
            BitConstants.Four,
            BitConstants.Two
        };
    }
}
