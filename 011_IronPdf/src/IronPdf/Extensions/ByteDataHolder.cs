// ReSharper disable CheckNamespace
namespace IronPdf.Extensions
{
    internal abstract class ByteDataHolder
    {
        internal ByteDataHolder(byte[] data) =>
            Data = data;

        internal byte[] Data { get; private set; }

        internal virtual int Value { get; set; }

        /// <summary>
        /// Replaces Data, then sets Value from wwbpct.dulxbi(0) through the virtual setter; returns
        /// this cast to T, or null when this instance isn't a T.
        /// </summary>
        protected T Load<T>(byte[] data) where T : ByteDataHolder
        {
            Data = data;
            Value = wwbpct.dulxbi(0);

            return this as T;
        }
    }
}
