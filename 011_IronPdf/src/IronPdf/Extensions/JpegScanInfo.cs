/*
 * Describes one scan through public fields: a component count, spectral and successive values, and
 * an array of component indexes.
 */
namespace IronPdf.Extensions
{
    internal class JpegScanInfo
    {
        public int ComponentsInScan;
        public int SpectralStart;
        public int SpectralEnd;
        public int SuccessiveHigh;
        public int SuccessiveLow;
        public int[] ComponentIndex =
            new int[
                ubepde
                .sqfaer(
                3
                )
                ];
        public JpegScanInfo()
        {
        }
    }
}
