/*
 * Groups four arrays, each sized by xmuzqi.dmgoao, with a Link field to an xmuuod.
 */
namespace IronPdf.Extensions
{
    internal sealed class CodeTables
    {
        /// <summary>
        /// Link starts null until set elsewhere.
        /// </summary>
        public xmuuod Link;
        public int[] Codes = new int[xmuzqi.dmgoao(83)];
        public int[] Offsets = new int[xmuzqi.dmgoao(82)];
        public int[] LengthCounts = new int[xmuzqi.dmgoao(17)];
        public byte[] BitLengths = new byte[xmuzqi.dmgoao(17)];
    }
}
