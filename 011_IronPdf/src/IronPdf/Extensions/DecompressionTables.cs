/*
 * Bundles a shared state reference with four public arrays, each allocated on construction with
 * its own size call.
 */
namespace IronPdf.Extensions
{
    internal sealed class DecompressionTables
    {
        public tmkwoz State;

        public int[] LiteralTable = new int[tmless.cilcdv(76)];

        public int[] LiteralExtra = new int[tmless.cilcdv(75)];

        /// <summary>
        /// DistanceTable and DistanceExtra are sized by the same call.
        /// </summary>
        public int[] DistanceTable = new int[tmless.cilcdv(18)];

        public byte[] DistanceExtra = new byte[tmless.cilcdv(18)];
    }
}
