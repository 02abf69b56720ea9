/*
 * Derives a short hexadecimal string from text by combining two values. One is a checksum built by
 * XOR-ing table entries picked by the bits of each character. The other is a rolling hash of the
 * characters taken from last to first. Text longer than a fixed limit is cut to that limit, while
 * null or empty text returns a fixed xmuzql string with no hashing. The result joins two hex
 * slices of the hash, then two of the checksum.
 */
using System.Linq;
namespace IronPdf.Extensions
{
    internal static class xmuxst
    {
        public static string kxemim(string text)
        {
            var result = xmuzql.dmgoay("", 59457);
            var value = text;
            if (string.IsNullOrEmpty(value))
            {
                return result;
            }
            // Capping the length also caps value.Length - 1, which indexes LengthSeeds and the
            // starting BitTable row.
            if (value.Length > xmuzqi.dmgoao(81))
            {
                value = value.Substring(xmuzqi.dmgoao(0), xmuzqi.dmgoao(81));
            }
            // The seed is chosen by length, and the row starts at the last index and falls by one
            // per character, so for "abc" the rows used are 2, 1 and 0.
            var checksum = LengthSeeds[value.Length - xmuzqi.dmgoao(1)];
            var index = xmuzqi.dmgoao(0);
            var row = value.Length - xmuzqi.dmgoao(1);
            while (index < value.Length)
            {
                var character = value[index];
                // Each test masks the character with a table value and, on any overlap, XORs one
                // column of the current row into the checksum, so the result depends on both the
                // character's bits and its position.
                if ((character & xmuzqi.dmgoao(1)) != 0)
                {
                    checksum ^= BitTable[row][xmuzqi.dmgoao(0)];
                }
                if ((character & xmuzqi.dmgoao(3)) != 0)
                {
                    checksum ^= BitTable[row][xmuzqi.dmgoao(1)];
                }
                if ((character & xmuzqi.dmgoao(14)) != 0)
                {
                    checksum ^= BitTable[row][xmuzqi.dmgoao(3)];
                }
                if ((character & xmuzqi.dmgoao(5)) != 0)
                {
                    checksum ^= BitTable[row][xmuzqi.dmgoao(4)];
                }
                if ((character & xmuzqi.dmgoao(35)) != 0)
                {
                    checksum ^= BitTable[row][xmuzqi.dmgoao(14)];
                }
                if ((character & xmuzqi.dmgoao(36)) != 0)
                {
                    checksum ^= BitTable[row][xmuzqi.dmgoao(27)];
                }
                if ((character & xmuzqi.dmgoao(43)) != 0)
                {
                    checksum ^= BitTable[row][xmuzqi.dmgoao(2)];
                }
                index += xmuzqi.dmgoao(1);
                row -= xmuzqi.dmgoao(1);
            }
            index = value.Length - xmuzqi.dmgoao(1);
            var hash = xmuzqi.dmgoao(0);
            // Walks from the last character to the first; each step folds the previous hash by
            // shifting, masking and OR-ing, then XORs in the character code.
            for (; index >= xmuzqi.dmgoao(0); index -= xmuzqi.dmgoao(1))
            {
                int current = value[index];
                hash = ((hash >> xmuzqi.dmgoao(80) & xmuzqi.dmgoao(1)) | (hash << xmuzqi.dmgoao(1) & xmuzqi.dmgoao(4140))) ^ current;
            }
            // One more fold, with no character, is followed by XOR with the length and a fixed
            // xmuzqi entry.
            hash = ((hash >> xmuzqi.dmgoao(80) & xmuzqi.dmgoao(1)) | (hash << xmuzqi.dmgoao(1) & xmuzqi.dmgoao(4140))) ^ value.Length ^ xmuzqi.dmgoao(5529);
            // Substring throws ArgumentOutOfRangeException unless each lowercase hex string
            // reaches the end of both slices taken from it.
            var hex = hash.ToString("x");
            result = string.Concat(hex.Substring(xmuzqi.dmgoao(2), xmuzqi.dmgoao(3)), hex.Substring(xmuzqi.dmgoao(14), xmuzqi.dmgoao(3)));
            hex = checksum.ToString("x");
            result = string.Concat(result, hex.Substring(xmuzqi.dmgoao(2), xmuzqi.dmgoao(3)), hex.Substring(xmuzqi.dmgoao(14), xmuzqi.dmgoao(3)));
            return result;
        }
        public const int ryhaim = 8;
        public const int ryhain = 2;
        public const int ryhaio = 4;
        public const int ryhaip = 0;
        public const int ryhaiq = 8;
        public const int ryhair = 1;
        public const int ryhais = 1;
        public const int ryhait = 4;
        public const int ryhaiu = 2;
        private static readonly int[][] BitTable;
        private static readonly int[] LengthSeeds;
    }
}
