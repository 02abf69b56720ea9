/*
 * Adds one byte buffer into another in place, element by element, with wrapping byte arithmetic.
 */
using System.Runtime.CompilerServices;


namespace IronPdf.Extensions
{
    static class ScanlineAddHelper
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void AddInPlace(tmldss<byte> target, tmldss<byte> source)
        {
            ref var targetStart = ref tmldtd.kbqucy<byte>(target);
            ref var sourceStart = ref tmldtd.kbqucy<byte>(source);

            // The start index and step come from the same call, and the source is read at every
            // target index, so it must be at least as long.
            for (int index = tmless.cilcdv(2); index < target.tiqlrd; index += tmless.cilcdv(2))
            {
                ref var item = ref tmldvz.xnhqdu<byte>(ref targetStart, index);
                byte value = tmldvz.xnhqdu<byte>(ref sourceStart, index);
                // The cast wraps modulo 256, e.g. 200 + 100 = 300 stores 44.
                item = (byte)(item + value);
            }
        }
    }
}
