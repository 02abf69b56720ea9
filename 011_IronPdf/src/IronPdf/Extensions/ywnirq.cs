namespace IronPdf.Extensions
{
    /// <summary>Simple checksum helpers.</summary>
    internal static class ywnirq
    {
        /// <summary>Sum Hash</summary>
        /// <param name="data">The bytes to hash.</param>
        /// <param name="offset">The offset of the first byte.</param>
        /// <param name="count">The number of bytes to hash.</param>
        public static uint vncnco(byte[] data, int offset, int count)
        {
            uint hash = (uint)ywnjqh.llstbb(0);
            for (int i = ywnjqh.llstbb(0); i < count; i += ywnjqh.llstbb(1))
            {
                hash = (uint)((int)hash * ywnjqh.llstbb(19) + data[offset + i]);
            }
            return hash;
        }

        /// <summary>Adds three fixed entries of the given array.</summary>
        /// <param name="values">Target input.</param>
        /// <returns>The sum of the entries.</returns>
        public static int vncncp(int[] values) => values[ywnjqh.llstbb(0)] + values[ywnjqh.llstbb(1)] + values[ywnjqh.llstbb(6)];
    }
}
