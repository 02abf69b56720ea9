/*
 * Decoded content made of a byte array and a separately stored length; the setters are internal,
 * so code outside the assembly can read both values but not replace them.
 */
namespace IronPdf.Extensions
{
    sealed class ByteArrayContent : ctcrod
    {
        private byte[] _data;

        /// <summary>
        /// Nothing here keeps DataLength equal to Data.Length; ByteArrayDecodeResult simply copies
        /// both values from its source.
        /// </summary>
        private int _dataLength;

        public byte[] Data
        {
            get
            {
                return this._data;
            }
            internal set
            {
                this._data = value;
            }
        }

        public int DataLength
        {
            get
            {
                return this._dataLength;
            }
            internal set
            {
                this._dataLength = value;
            }
        }
    }
}
