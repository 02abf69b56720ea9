/*
 * Carries the array and count copied in by BufferedFormatReader. The setters are internal, so only
 * code in this assembly can change them.
 */
namespace IronPdf.Extensions
{
    class BufferedFormatState : dttmig
    {
        private byte[] data;
        private int count;

        public byte[] Data
        {
            get => data;
            internal set => data = value;
        }

        public int Count
        {
            get => count;
            internal set => count = value;
        }
    }
}
