/*
 * Holds scan progress as public mutable fields: position and restart counters, spectral and
 * approximation bounds, and a bit buffer with its needed-bit count.
 */
namespace IronPdf.Extensions
{
    sealed class ScanState
    {
        public int McuIndex;
        public int ComponentCount;
        public int Column;
        public int Row;
        public int RestartCount;
        public int SpectralStart;
        public int SpectralEnd;
        public int ApproximationHigh;
        public int ApproximationLow;
        public int McuHeight;
        public uint BitBuffer;
        public int BitsNeeded;

        /// <summary>
        /// The array's length comes from xmuzqi.dmgoao, and its elements remain writable.
        /// </summary>
        public readonly uint[] ExtendMasks = new uint[xmuzqi.dmgoao(59)];
    }
}
