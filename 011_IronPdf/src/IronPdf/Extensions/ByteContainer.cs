/*
 * Base for byte-array wrappers; SetData replaces the array and resets Offset together.
 */
namespace IronPdf.Extensions
{
    internal abstract class ByteContainer
    {
        internal ByteContainer(byte[] bytes)
        {
            Data = bytes;
        }
        internal byte[] Data { get; private set; }
        internal virtual int Offset { get; set; }

        protected T SetData<T>(byte[] bytes) where T : ByteContainer
        {
            Data = bytes;
            Offset = esyylg.vnctql(0);
            // Returns null when this instance isn't a T, because "as" doesn't throw.
            return this as T;
        }
    }
}
