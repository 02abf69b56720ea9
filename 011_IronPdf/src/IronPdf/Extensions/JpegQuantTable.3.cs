/*
 * Holds a short array of quantization values and a SentTable flag that callers set and read.
 * JpegComponentInfo instances hold references to it and share it.
 */
namespace IronPdf.Extensions
{
    internal class JpegQuantTable
    {
        bool sentTable;
        internal readonly short[] quantValues =
            new short[
                ubepde
                .sqfaer(
                64
                )
                ];
        internal JpegQuantTable()
        {
        }
        public bool SentTable
        {
            get 
            {
                return sentTable;
            }
            set 
            {
                sentTable =
                    value;
            }
        }
    }
}
