/*
 * Groups nine public integer constants with two private static tables, a jagged array of masks and
 * an array of seeds, in one static class.
 */
namespace IronPdf.Extensions
{
    internal static class ubeodb
    {
        public const int bninmz = 8;

        public const int bninna = 2;

        public const int bninnb = 4;

        public const int bninnc = 0;

        public const int bninnd = 8;

        public const int bninne = 1;

        public const int bninnf = 1;

        public const int bninng = 4;

        public const int bninnh = 2;

        private static readonly int[][] positionMasks;

        private static readonly int[] lengthSeeds;
    }
}
