/*
 * Folds a run of bytes into an unsigned integer and adds the first three entries of an int array.
 */
namespace IronPdf.Extensions
{
    internal static class IOExtensions
    {
        internal static uint ConvertFromBigEndian(byte[] data, int from, int to)
        {
            uint result = 0;
            for (int i = 0; i < to; i++)
            {
                result *= 16;
                result += data[from + i];
            }
            return result;
        }

        /// <summary>
        /// Needs at least three elements; any entries after the third are ignored.
        /// </summary>
        internal static int Sum(int[] data)
        {
            return data[0] + data[1] + data[2];
        }
    }
}
