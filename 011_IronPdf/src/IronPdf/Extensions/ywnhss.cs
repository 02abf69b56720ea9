/*
 * Turns a string into hex text made of two parts: a checksum built by shifting and xoring the
 * characters, and a hash built by xoring table entries that bits of each character select. All the
 * work is in oxiuib, which reads the shared xorMatrix and initialCodes tables.
 */
namespace IronPdf.Extensions
{
    static class ywnhss
    {
        public const int kjsstq = 8;

        public const int kjsstr = 2;

        public const int kjsstu = 8;

        public const int kjsstw = 1;

        public const int kjssts = 4;

        public const int kjsstx = 4;

        public const int kjsstt = 0;

        public const int kjssty = 2;

        public const int kjsstv = 1;

        static readonly int[][] xorMatrix;

        static readonly int[] initialCodes;

        public static string oxiuib(string value)
        {
            var result = ywnjqk.llstbl("", 60568);

            var text = value;

            // Null or empty input returns the llstbl result as it is, before either table is read.
            if (string.IsNullOrEmpty(text)) {
                return result;
            }

            // Longer input is cut to its first llstbb(44) characters, which bounds the
            // initialCodes and row indices below.
            if (text.Length > ywnjqh.llstbb(44)) {
                text = text.Substring(0, ywnjqh.llstbb(44));
            }

            // The start value depends only on the length, and the rows run backwards: the first
            // character uses row length-1 and the last character uses row 0.
            var hash = initialCodes[text.Length - 1];

            var index = 0;

            var row = text.Length - 1;

            while (index < text.Length)
            {
                var c = text[index];
                // Seven bit masks of the character each pick one entry of the current row to xor
                // in; no other bits affect the hash.
                if ((c & 1) != 0) hash ^= xorMatrix[row][0];
                if ((c & ywnjqh.llstbb(6)) != 0) hash ^= xorMatrix[row][1];
                if ((c & ywnjqh.llstbb(2)) != 0) hash ^= xorMatrix[row][ywnjqh.llstbb(6)];
                if ((c & ywnjqh.llstbb(8)) != 0) hash ^= xorMatrix[row][ywnjqh.llstbb(7)];
                if ((c & ywnjqh.llstbb(37)) != 0) hash ^= xorMatrix[row][ywnjqh.llstbb(2)];
                if ((c & ywnjqh.llstbb(38)) != 0) hash ^= xorMatrix[row][ywnjqh.llstbb(29)];
                if ((c & ywnjqh.llstbb(60)) != 0) hash ^= xorMatrix[row][ywnjqh.llstbb(5)];
                index++;
                row--;
            }

            var checksum = 0;
            // Characters are taken from last to first; each step shifts the checksum left within
            // the llstbb(2561) mask, moves the bit at position llstbb(75) back into bit 0, then
            // xors in the character.
            for (index = text.Length - 1; index >= 0; index--)
            {
                int ch = text[index];
                checksum = (((checksum >> ywnjqh.llstbb(75)) & 1) | ((checksum << 1) & ywnjqh.llstbb(2561))) ^ ch;
            }

            // A final step of the same form mixes in the text length and a fixed value.
            checksum = (((checksum >> ywnjqh.llstbb(75)) & 1) | ((checksum << 1) & ywnjqh.llstbb(2561))) ^ text.Length ^ ywnjqh.llstbb(3959);

            var hex = checksum.ToString(ywnjqk.llstbl("x", 57906));
            // Each number adds two hex slices in the order the Substring offsets give, the
            // checksum's first and the hash's second.
            result = string.Concat(hex.Substring(ywnjqh.llstbb(5), ywnjqh.llstbb(6)), hex.Substring(ywnjqh.llstbb(2), ywnjqh.llstbb(6)));

            hex = hash.ToString(ywnjqk.llstbl("x", 57906));
            result = string.Concat(result, hex.Substring(ywnjqh.llstbb(5), ywnjqh.llstbb(6)), hex.Substring(ywnjqh.llstbb(2), ywnjqh.llstbb(6)));

            return result;
        }
    }
}
