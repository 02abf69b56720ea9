namespace IronPdf.Extensions
{
    internal abstract class Bytes
    {
        internal byte[] Data
        {
            get;
            private set;
        }

        internal virtual int Index
        {
            get;
            set;
        }

        internal Bytes(byte[] bytes)
        {
            // Keeps the caller's array reference rather than a copy.
            Data = bytes;
        }

        /// <summary>
        /// Swaps in a new array, resets Index through IntegerConstants.Get(0), and returns this
        /// instance as T, or null if it isn't a T.
        /// </summary>
        protected T PDFBytes<T>(byte[] bytes) where T : Bytes
        {
            Data = bytes;
            Index = IntegerConstants.Get(0);
            return this as T;
        }
    }
}
