/*
 * Declares delegate signatures, each taking the decoder instance, an int array and a line index,
 * so per-line routines can be passed as values.
 */
using System.IO.Compression;

namespace IronPdf.Extensions
{
    internal sealed partial class PngDecoder
    {
        public delegate void ScanLineHandler(PngDecoder owner, int[] resultRgba, int resultOffset, int pixelCount, int pixelStep, int dictionaryStart, int scanLength, int filterType, byte[] scanSizeBuffer, int startScanSizeBuffer, int line);
        /// <summary>
        /// Unlike ScanLineHandler, adds a channel count and three further start offsets, and drops
        /// filterType.
        /// </summary>
        public delegate void ScanLineHandler16b(PngDecoder owner, int[] resultRgba, int resultOffset, int channels, int pixelCount, int pixelStep, int dictionaryStart, int scanLength, byte[] scanSizeBuffer, int startScanSizeBuffer, int secondStart, int thirdStart, int fourthStart, int line);
        public delegate bool DecodeRgba(PngDecoder owner, int[] resultRgba, int line, int scanLength, int initialCount);
    }
}
