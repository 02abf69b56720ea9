/*
 * Holds one segment of a byte stream: its marker byte, its position and a payload buffer allocated
 * once with the requested length. The buffer is returned by reference, so callers fill or read it
 * in place.
 */
namespace IronPdf.Extensions
{
    internal sealed class DataSegment
    {
        private byte marker = default;
        private int position = default;
        private byte[] data = default;
        internal DataSegment(byte segmentMarker, int segmentPosition, int dataLength)
        {
            marker = segmentMarker;
            // A negative dataLength makes this allocation throw OverflowException, and a zero
            // length gives an empty buffer.
            data = new byte[dataLength];
            position = segmentPosition;
        }
        public byte Marker
        {
            get
            {
                return marker;
            }
        }
        public int Position
        {
            get
            {
                return position;
            }
        }
        public byte[] Data
        {
            get
            {
                return data;
            }
        }
    }
}
