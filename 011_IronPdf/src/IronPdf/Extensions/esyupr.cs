/*
 * Computes a multiply-and-add hash over a slice of a byte array, sums three fixed positions of an
 * int array, and holds a success flag with its message.
 */
namespace IronPdf.Extensions
{
    internal static class ByteHashing
    {
        public static uint ComputeHash(byte[] data, int offset, int length)
        {
            // Each visited byte multiplies the running value and then adds the byte. The unchecked
            // casts let the product and sum wrap around instead of throwing. The loop advances by
            // esyylg.vnctql(2) per step.
            uint hash = (uint)esyylg.vnctql(0);
            for (int index = esyylg.vnctql(0); index < length; index += esyylg.vnctql(2))
            {
                hash = unchecked((uint)((int)hash * esyylg.vnctql(18)));
                // This throws IndexOutOfRangeException if offset plus the visited index runs past
                // the end of data.
                hash = unchecked(hash + data[offset + index]);
            }
            return hash;
        }

        public static int SumOfThree(int[] values)
        {
            // This throws if values is too short to reach the highest of the three looked-up
            // indexes.
            return values[esyylg.vnctql(0)] + values[esyylg.vnctql(2)] + values[esyylg.vnctql(4)];
        }
    }
    internal sealed class StatusMessage
    {
        public bool Success;
        public string Message;

    }
}
