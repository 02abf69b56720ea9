/*
 * Groups nine public int constants with two private tables filled from pwweyq.fcnweh when the type
 * initializes. Values 8, 4, 2 and 1 each appear twice among the constants.
 */
namespace IronPdf.Extensions
{
        internal static class pwwdyn
    {
        public const int hqtthj = 8;

        public const int hqtthk = 2;

        public const int hqtthl = 4;

        public const int hqtthm = 0;

        public const int hqtthn = 8;

        public const int hqttho = 1;

        public const int hqtthp = 1;

        public const int hqtthq = 4;

        public const int hqtthr = 2;

        /// <summary>
        /// Three two-element rows; the third row passes 1348 to both slots.
        /// </summary>
        private static readonly int[][] xorTable = new int[][]
        {
            new int[]
            {
                pwweyq.fcnweh(1346),
                pwweyq.fcnweh(3102)
            },
            new int[]
            {
                pwweyq.fcnweh(1347),
                pwweyq.fcnweh(2902)
            },
            new int[]
            {
                pwweyq.fcnweh(1348),
                pwweyq.fcnweh(1348)
            }
        };

        /// <summary>
        /// Two entries built from the consecutive arguments 1349 and 1350.
        /// </summary>
        private static readonly int[] lengthSeeds = new int[]
        {
            pwweyq.fcnweh(1349),
            pwweyq.fcnweh(1350)
        };
    }
}
