/*
 * Returns new byte arrays of a requested length, each filled by one shared static generator.
 */
namespace IronPdf.Extensions
{
    internal sealed class RandomByteSource
    {
        private static readonly jbyzxj generator;
        private RandomByteSource() { }
        public static byte[] GetBytes(int count)
        {
            // A negative count throws OverflowException here, and a count of zero gives an empty
            // array.
            byte[] bytes = new byte[count];
            generator.grteac(bytes);
            return bytes;
        }
    }
}
