namespace IronPdf.Extensions
{
    /// <summary>
    /// Converts binary data to hexadecimal text.
    /// </summary>
    internal sealed class HexConverter
    {
        private static readonly char[] hexDigits;

        /// <summary>
        /// Hides constructor.
        /// </summary>
        private HexConverter()
        {
        }

        /// <summary>
        /// Converts the byte array to a hexadecimal string.
        /// </summary>
        internal static string ToHex(byte[] rawData)
        {
            // Passing the full length as end converts every byte; a null array fails here on
            // Length before the null check in the overload is reached.
            return ToHex(rawData, 0, (uint)rawData.Length);
        }

        /// <summary>
        /// Converts the bytes from <paramref name="offset"/> up to <paramref name="end"/> to a hexadecimal string.
        /// Returns <c>null</c> if <paramref name="rawData"/> is <c>null</c>.
        /// </summary>
        internal static string ToHex(byte[] rawData, uint offset, uint end)
        {
            if (rawData == null)
                return null;

            // Each byte yields two characters, so four bytes give eight characters; offset must
            // not exceed end or the unsigned difference wraps.
            char[] outputArray = new char[(int)(end - offset) * 2];
            uint n = 0;
            uint i = offset;
            while (i < end)
            {
                // The high nibble comes first, so a byte with value 0x3A produces the digit for 3
                // followed by the digit for 10.
                uint digit = (uint)((rawData[i] & 0xF0) >> 4);
                outputArray[n++] = hexDigits[digit];
                digit = (uint)(rawData[i] & 0x0F);
                outputArray[n++] = hexDigits[digit];
                i++;
            }

            return new string(outputArray);
        }
    }
}
