/*
 * Reduces a string to a short hex code built from two integers: a table-driven hash over the
 * character bits and a shift-and-XOR checksum over the character codes. Input is first cut to a
 * fixed maximum length. Both integers are formatted as hex and sliced, and the slices are joined
 * with the checksum pieces first.
 */
namespace IronPdf.Extensions
{
    internal static class ctcqsq
    {
        public const int ikebev = 8;

        public const int ikebew = 2;

        public const int ikebex = 4;

        public const int ikebey = 0;

        public const int ikebez = 8;

        public const int ikebfa = 1;

        public const int ikebfb = 1;

        public const int ikebfc = 4;

        public const int ikebfd = 2;

        private static readonly int[][] _bitTable;

        private static readonly int[] _seedTable;

        /// <summary>
        /// Null or empty input returns the lookup default string at once, without reading either
        /// table.
        /// </summary>
        public static string tcvtnx(string text)
        {
            string result = ctcrsw.rxbajm("", 63581);
            string value = text;
            if (string.IsNullOrEmpty(value))
            {
                return result;
            }
            if (value.Length > ctcrst.rxbajm(47))
            {
                value = value.Substring(0, ctcrst.rxbajm(47));
            }

            // The seed is chosen by the truncated length, so _seedTable needs an entry for every
            // length up to the cap.
            int hash = _seedTable[value.Length - 1];
            // Rows run backwards: for a three-character string, the hash starts from
            // _seedTable[2], and the characters use _bitTable[2], _bitTable[1] and _bitTable[0] in
            // turn.
            int row = value.Length - 1;
            for (int index = 0; index < value.Length; index++, row--)
            {
                char character = value[index];
                // Each of the seven tests XORs one column of the current row into the hash when
                // its mask bit is set in the character; this first test checks the lowest bit and
                // uses column 0.
                if ((character & 1) != 0)
                {
                    hash ^= _bitTable[row][0];
                }
                if ((character & ctcrst.rxbajm(5)) != 0)
                {
                    hash ^= _bitTable[row][1];
                }
                if ((character & ctcrst.rxbajm(2)) != 0)
                {
                    hash ^= _bitTable[row][ctcrst.rxbajm(5)];
                }
                if ((character & ctcrst.rxbajm(7)) != 0)
                {
                    hash ^= _bitTable[row][ctcrst.rxbajm(6)];
                }
                if ((character & ctcrst.rxbajm(37)) != 0)
                {
                    hash ^= _bitTable[row][ctcrst.rxbajm(2)];
                }
                if ((character & ctcrst.rxbajm(38)) != 0)
                {
                    hash ^= _bitTable[row][ctcrst.rxbajm(28)];
                }
                if ((character & ctcrst.rxbajm(64)) != 0)
                {
                    hash ^= _bitTable[row][ctcrst.rxbajm(34)];
                }
            }

            int check = 0;
            // The checksum walks from the last character to the first. Each step combines one
            // right-shifted bit with a masked left shift, then XORs in the character code.
            for (int index = value.Length - 1; index >= 0; index--)
            {
                int code = value[index];
                check = (check >> ctcrst.rxbajm(79) & 1 | check << 1 & ctcrst.rxbajm(199)) ^ code;
            }
            // A final step of the same form also XORs in the length and a lookup constant.
            check = (check >> ctcrst.rxbajm(79) & 1 | check << 1 & ctcrst.rxbajm(199)) ^ value.Length ^ ctcrst.rxbajm(1345);

            string hex = check.ToString(ctcrsw.rxbajm("", 58040));
            // Two equal-length slices are taken from each hex text; Substring throws
            // ArgumentOutOfRangeException if the formatted text is shorter than an offset plus
            // that length.
            result = string.Concat(hex.Substring(ctcrst.rxbajm(34), ctcrst.rxbajm(5)), hex.Substring(ctcrst.rxbajm(2), ctcrst.rxbajm(5)));
            hex = hash.ToString(ctcrsw.rxbajm("", 58040));
            result = string.Concat(result, hex.Substring(ctcrst.rxbajm(34), ctcrst.rxbajm(5)), hex.Substring(ctcrst.rxbajm(2), ctcrst.rxbajm(5)));
            return result;
        }
    }
}
