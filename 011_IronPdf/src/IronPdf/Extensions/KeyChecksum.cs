/*
 * Derives a short hex code from a string using two independent mixes. The first is a checksum that
 * XORs table entries picked by each character's bits and position. The second is a rolling
 * shift-and-XOR hash over the characters from last to first. Chosen hex digit pairs from both are
 * joined into the result, and null or empty input gives an empty string.
 */
namespace IronPdf.Extensions
{
    internal static class KeyChecksum
    {
        /// <summary>
        /// Rows are chosen by character position and columns by one of seven character bits;
        /// Compute reads rows from length minus one down to zero.
        /// </summary>
        private static readonly int[][] bitTable;

        private static readonly int[] lengthSeeds;

        public const int FlagA = 8;

        public const int FlagB = 2;

        public const int FlagC = 4;

        public const int FlagD = 0;

        public const int FlagE = 8;

        public const int FlagF = 1;

        public const int FlagG = 1;

        public const int FlagH = 4;

        public const int FlagI = 2;

        public static string Compute(string input)
        {
            var result = string.Empty;
            string value = input;
            if (string.IsNullOrEmpty(value))
            {
                return result;
            }
            if (value.Length > curcik.emplcv(80))
            {
                value = value.Substring(0, curcik.emplcv(80));
            }
            // The seed is picked by the length after truncation, so the same characters at a
            // different length start from a different value.
            int checksum = lengthSeeds[value.Length - 1];
            int row = value.Length - 1;
            for (int index = 0; index < value.Length; index++)
            {
                char c = value[index];
                // Bit 0x10 has no column here; only bits 0-3 and 5-7 of each character affect the
                // checksum.
                if ((c & 1) != 0)
                {
                    checksum ^= bitTable[row][0];
                }
                if ((c & 2) != 0)
                {
                    checksum ^= bitTable[row][1];
                }
                if ((c & 4) != 0)
                {
                    checksum ^= bitTable[row][2];
                }
                if ((c & 8) != 0)
                {
                    checksum ^= bitTable[row][3];
                }
                if ((c & 0x20) != 0)
                {
                    checksum ^= bitTable[row][4];
                }
                if ((c & 0x40) != 0)
                {
                    checksum ^= bitTable[row][5];
                }
                if ((c & 0x80) != 0)
                {
                    checksum ^= bitTable[row][6];
                }
                row--;
            }
            int position = value.Length - 1;
            int hash = 0;
            while (position >= 0)
            {
                int code = value[position];
                // The first step only sets hash to the last character's code, e.g. 65 for 'A'; the
                // next step turns 65 into 130 (65 << 1 masked by 2267) before XOR with the next
                // code.
                hash = ((hash >> 1 & 1) | (hash << 1 & 2267)) ^ code;
                position--;
            }
            hash = ((hash >> 1 & 1) | (hash << 1 & 2267)) ^ value.Length ^ 0xE91;
            string hashHex = hash.ToString("x");
            string checksumHex = checksum.ToString("x");
            // Takes hex characters 6-7 and then 4-5 of each value, so each contributes its two low
            // bytes in reversed order.
            result = hashHex.Substring(6, 2) + hashHex.Substring(4, 2) + checksumHex.Substring(6, 2) + checksumHex.Substring(4, 2);
            return result;
        }
    }
}
