/*
 * Result object handed out by JpegImportedImage.uogpmk, holding the array reference and length
 * taken from JpegPrivateData; the setters are internal, so only code in this assembly fills them.
 */
namespace IronPdf.Extensions
{
    internal class JpegImageData : ofotvp
    {
        private byte[] data;

        public byte[] Data
        {
            get
            {
                return data;
            }
            internal set
            {
                data = value;
            }
        }

        private int length;

        public int Length
        {
            get
            {
                return length;
            }
            internal set
            {
                length = value;
            }
        }
    }
}
