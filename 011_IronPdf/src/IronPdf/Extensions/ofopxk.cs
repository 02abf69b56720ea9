/*
 * Holds fixed integer constants and one static readonly integer array in a single internal class,
 * with no logic of its own.
 */
namespace IronPdf.Extensions
{
    internal class ofopxk
    {
        public const int ibnwbg = 100000;

        public const int ibnwbh = 258;

        public const int ibnwbi = 23;

        public const int ibnwbj = 0;

        public const int ibnwbk = 1;

        public const int ibnwbl = 6;

        public const int ibnwbm = 50;

        public const int ibnwbn = 4;

        public const int ibnwbo = 18002;

        public const int ibnwbp = 20;

        public readonly static int[] ibnwbq;
    }
}
