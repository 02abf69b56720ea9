/*
 * Base for readers that hold a byte array and an overridable read position; Reset swaps in new
 * data and sets the position again.
 */
namespace IronPdf.Extensions
{
    internal abstract class ByteReaderBase
    {
        internal ByteReaderBase(byte[] data)
        {
            this.Data = data;
        }

        internal byte[] Data
        {
            get;
            private set;
        }

        internal virtual int Position { get; set; }

        protected T Reset<T>(byte[] data) where T : ByteReaderBase
        {
            Data = data;
            Position = fvedlp.igfdbs(0);
            // The as cast returns null when this reader is not a T.
            return (this as T);
        }
    }
}
