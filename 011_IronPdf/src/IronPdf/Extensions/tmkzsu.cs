/*
 * Turns a string into a fixed-shape text code built from two integers. The first integer starts
 * from a seed picked by input length and is XORed with per-position row masks chosen by character
 * bits. The second is a rolling checksum over the characters in reverse order, mixed with the
 * length. Each integer is formatted, two slices of each are swapped, and the results are joined.
 */
namespace IronPdf.Extensions
{
    internal static class tmkzsu
    {
        public const int jyiclm = 8;

        public const int jyicln = 2;

        public const int jyiclo = 4;

        public const int jyiclp = 0;

        public const int jyiclq = 8;

        public const int jyiclr = 1;

        public const int jyicls = 1;

        public const int jyiclt = 4;

        public const int jyiclu = 2;

        private static readonly int[][] rowMasks;

        private static readonly int[] seeds;

        /// <summary>
        /// Null or empty input returns the tmlesr.cilcds(501271) string before any table is
        /// indexed. Longer input is cut to the first tmless.cilcdv(42) characters, so two inputs
        /// that share that prefix give the same code.
        /// </summary>
        public static string ayhltn(string input)
        {
            string result = tmlesr.cilcds(501271);
            string text = input;
            if (string.IsNullOrEmpty(text))
            {
                return result;
            }
            if (text.Length > tmless.cilcdv(42))
            {
                text = text.Substring(tmless.cilcdv(0), tmless.cilcdv(42));
            }
            // The same length-derived index picks both the seed and the starting rowMasks row, so
            // inputs of different lengths start from different values.
            int hash = seeds[text.Length - tmless.cilcdv(2)];
            int index = tmless.cilcdv(0);
            int row = text.Length - tmless.cilcdv(2);
            // index walks forward through the text while row walks backward, so the first
            // character uses the last row reached for that length.
            while (index < text.Length)
            {
                char c = text[index];
                // Each bit test that passes XORs in one column of the current row; a character
                // with none of these bits leaves hash unchanged.
                if ((c & tmless.cilcdv(2)) != 0)
                {
                    hash ^= rowMasks[row][tmless.cilcdv(0)];
                }
                if ((c & tmless.cilcdv(4)) != 0)
                {
                    hash ^= rowMasks[row][tmless.cilcdv(2)];
                }
                if ((c & tmless.cilcdv(1)) != 0)
                {
                    hash ^= rowMasks[row][tmless.cilcdv(4)];
                }
                if ((c & tmless.cilcdv(7)) != 0)
                {
                    hash ^= rowMasks[row][tmless.cilcdv(5)];
                }
                if ((c & tmless.cilcdv(36)) != 0)
                {
                    hash ^= rowMasks[row][tmless.cilcdv(1)];
                }
                if ((c & tmless.cilcdv(37)) != 0)
                {
                    hash ^= rowMasks[row][tmless.cilcdv(3)];
                }
                if ((c & tmless.cilcdv(57)) != 0)
                {
                    hash ^= rowMasks[row][tmless.cilcdv(33)];
                }
                index += tmless.cilcdv(2);
                row -= tmless.cilcdv(2);
            }
            int checksum = tmless.cilcdv(0);
            // The checksum takes characters from the end back to the start, so reversing the input
            // generally changes the result.
            for (index = text.Length - tmless.cilcdv(2); index >= tmless.cilcdv(0); index -= tmless.cilcdv(2))
            {
                int ch = text[index];
                // Each step shifts and masks the running value into a rotated form, then XORs in
                // the next character code.
                checksum = (checksum >> tmless.cilcdv(74) & tmless.cilcdv(2) | checksum << tmless.cilcdv(2) & tmless.cilcdv(2937)) ^ ch;
            }
            // One last rotation folds in the text length and a fixed constant, so strings of
            // different lengths can differ here even when their characters agree.
            checksum = (checksum >> tmless.cilcdv(74) & tmless.cilcdv(2) | checksum << tmless.cilcdv(2) & tmless.cilcdv(2937)) ^ text.Length ^ tmless.cilcdv(4347);
            string hex = checksum.ToString(tmlesr.cilcds(501272));
            // The checksum's formatted text has two slices swapped before the hash part is added
            // in the same way.
            result = string.Concat(hex.Substring(tmless.cilcdv(33), tmless.cilcdv(4)), hex.Substring(tmless.cilcdv(1), tmless.cilcdv(4)));
            hex = hash.ToString(tmlesr.cilcds(501272));
            result = string.Concat(result, hex.Substring(tmless.cilcdv(33), tmless.cilcdv(4)), hex.Substring(tmless.cilcdv(1), tmless.cilcdv(4)));
            return result;
        }
    }
}
