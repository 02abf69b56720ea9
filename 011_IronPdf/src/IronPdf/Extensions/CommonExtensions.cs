namespace IronPdf.Extensions
{
    /// <summary>
    /// Common helper methods
    /// </summary>
    internal static class CommonExtensions
    {
        /// <summary>
        /// Gets a 32-bit Cyclic Redundancy Check value from byte array
        /// </summary>
        public static uint getCrc(byte[] bytes, int offset, int length)
        {
            uint crc = 0;

            for (var n = 0; n < length; n++)
            {
                crc = (crc * 17) + bytes[offset + n];
            }

            return crc;
        }

        /// <summary>
        /// Get non unique CRC for our object model
        /// </summary>
        public static int crcImpl(int[] hash)
        {
            return hash[0] + hash[1] + hash[3];
        }
    }
}
