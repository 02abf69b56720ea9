/*
 * Read-only input that pairs a byte array with a length, both fixed at construction;
 * ByteArrayDecodeResult passes these two values on into ByteArrayContent.
 */
namespace IronPdf.Extensions
{
    sealed class ByteArraySource : ctcroc
    {
        readonly byte[] _data;

        readonly int _length;

        public ByteArraySource(byte[] data, int length)
        {
            // Only the array reference is stored, so later writes to the caller's array show
            // through Data.
            this._data = data;
            this._length = length;
        }

        public byte[] Data
        {
            get
            {
                return _data;
            }
        }

        public int DataLength
        {
            get
            {
                return _length;
            }
        }
    }
}
