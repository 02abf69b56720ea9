/*
 * Carries a JPEG marker code, its original length and a new zero-filled payload array of the
 * requested size. Only the constructor sets these values.
 */
namespace IronPdf.Extensions
{
    internal class JpegMarker
    {
        byte marker;
        int originalLength;
        byte[] data;
        internal JpegMarker(byte marker, int originalLength, int dataLength)
        {
            this.marker = marker;
            this.originalLength = originalLength;
            data = new byte[dataLength];
        }
        public byte Marker
        {
            get 
            {
                return marker;
            }
        }
        public int OriginalLength
        {
            get 
            {
                return originalLength;
            }
        }
        /// <summary>
        /// Returns the array itself, not a copy, so callers fill or change the payload in place.
        /// </summary>
        public byte[] Data
        {
            get 
            {
                return data;
            }
        }
    }
}
