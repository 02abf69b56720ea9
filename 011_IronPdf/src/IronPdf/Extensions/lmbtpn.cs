/*
 * Encodes blocks of bit data into the buffer held in output. Callers pass data to avus, either
 * directly or through sastqv or avur, which start at offset 0 and take blockBytes times a count in
 * bytes. They then call avuq, which runs sastqw and returns output.avld(). avur performs that
 * whole sequence on a new instance built from a.
 */
namespace IronPdf.Extensions
{
    internal partial class lmbtpn
    {
        private const int ModeA = 1;
        private const int ModeB = 1;
        private const int ModeC = -3;
        private const int ModeD = -1;
        private const int ModeE = -4;
        private const int ModeF = -2;
        private const int ModeG = 0;
        private const int ModeH = 2;
        private static readonly byte[] bitRunTable;
        private static readonly byte[] auxiliaryTable;
        private int firstState, secondState;
        private byte[] inputBits;
        private readonly int[] firstCodePair;
        private readonly int[] secondCodePair;
        private int inputOffset;
        private readonly lmbtia output;
        private readonly int[] tailCodePair;
        private readonly byte[] maskBits;

        private readonly int blockBytes, bitCount;
        private int level;

        private readonly int[][] oneRunCodes;
        private readonly int[][] zeroRunCodes;
        private readonly int[][] shortRunCodes;

        /// <summary>
        /// Picks the scanner from bitValue: any nonzero value uses sastqw and zero uses sastqv, and
        /// the scanner's result is added to start.
        /// </summary>
        private static int NextBoundary(byte[] bits, int offset, int start, int end, int bitValue) => start + ((bitValue == 0 ? 0 : 1) != 0 ? sastqw(bits, offset, start, end) : sastqv(bits, offset, start, end));

        private static int ClampedBoundary(byte[] bits, int offset, int start, int end, int bitValue)
        {
            // An empty or inverted range returns end without scanning.
            if (start >= end) return end;
            return NextBoundary(bits, offset, start, end, bitValue);
        }

        private int ReadBit(byte[] bits, int offset, int position)
        {
        // Positions at or past bitCount return early without indexing bits.
        return position >= bitCount ? lmbyhb.ykscjw(0) : (bits[offset + (position >> lmbyhb.ykscjw(18))] & lmbyhb.ykscjw(25)) >> (lmbyhb.ykscjw(31) - (position & lmbyhb.ykscjw(31)) & lmbyhb.ykscjw(93)) & lmbyhb.ykscjw(1);
        }
        /// <summary>
        /// Passes element 1 first and element 0 second.
        /// </summary>
        private void WriteCodePair(int[] pair) => this.sastqv(pair[lmbyhb.ykscjw(1)], pair[lmbyhb.ykscjw(0)]);

        public byte[] avuq()
        {
            // sastqw runs before avld, so anything it writes is part of the returned bytes.
            this.sastqw();
            return output.avld();
        }
        public static byte[] avur(byte[] data, int a, int b)
        {
            lmbtpn encoder = new lmbtpn(a);
            // For example, with blockBytes 4 and b 3, the first 12 bytes of data are encoded.
            encoder.avus(data, lmbyhb.ykscjw(0), encoder.blockBytes * b);
            return encoder.avuq();
        }
        public void sastqv(byte[] data, int a) => avus(data, lmbyhb.ykscjw(0), blockBytes * a);
    }
}
