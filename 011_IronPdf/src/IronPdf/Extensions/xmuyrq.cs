/*
 * Small numeric helpers: a multiply-and-add running hash over a byte range, and a sum of three
 * selected entries of an int array.
 */
namespace IronPdf.Extensions
{
    internal static class xmuyrq
    {
        public static uint linlot(byte[] data, int offset, int count)
        {
            uint something = (uint)xmuzqi.dmgoao(0);
            // Each pass multiplies the running value by a fixed factor and adds the next byte.
            for (int i = xmuzqi.dmgoao(0); i < count;) { something = (uint)((int)something * xmuzqi.dmgoao(17)); something += data[offset + i]; i += xmuzqi.dmgoao(1); }
            return something;
        }
        public static int linlou(int[] values)
        {
            return values[xmuzqi.dmgoao(0)] + values[xmuzqi.dmgoao(1)] + values[xmuzqi.dmgoao(3)];
        }
    }
}
