/*
 * Computes a 64-bit checksum over a byte array, packs two booleans into an lmbusk flag value, and
 * measures a string's height and width with the font that lmbuqj.pvwgjv resolves from a lmbutv
 * state.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     Functions for low-level calculations.
    /// </summary>
    internal static class LowLevelCalculations
    {
        #region Public Methods and Operators

        /// <summary>
        ///     Calculates a checksum of the sequence of bytes.
        /// </summary>
        /// <param name="input">The bytes of binary data.</param>
        /// <returns>The value of the checksum.</returns>
        public static ulong ComputeChecksum(byte[] input)
        {
            // A null array throws; an empty array skips the loop, so both sums stay zero and only
            // the length (zero) reaches the packed result.
            if (input == null)
                throw new ArgumentNullException("input");

            uint low = 0u;
            uint high = 0;
            int remaining = input.Length;
            int i = 0;
            // Bytes are consumed in chunks no larger than lmbyhb.ykscjw(1895); the sums are
            // reduced modulo lmbyhb.ykscjw(166) only after each chunk, so within a chunk they grow
            // unreduced.
            while (remaining > 0)
            {
                int chunk = lmbyhb.ykscjw(1895);
                if (chunk > remaining)
                    chunk = remaining;

                remaining -= chunk;
                while (--chunk >= 0)
                {
                    uint value = input[i++];
                    low += value;
                    // Adding the running low sum into high after every byte makes high depend on
                    // byte order, not just byte values.
                    high += low;
                }

                low %= (uint)lmbyhb.ykscjw(166);
                high %= (uint)lmbyhb.ykscjw(166);
            }

            // Packs high above low, shifts that pair left, and ORs in the input length truncated
            // to 32 bits; shift widths come from lmbyhb.ykscjw.
            return ((((ulong)high << lmbyhb.ykscjw(35)) | low) << lmbyhb.ykscjw(36)) | (ulong)((uint)input.Length);
        }

        #endregion

        #region Methods

        public static lmbusk CreateFlags(bool first, bool second)
        {
            // first sets bit value 1 and second sets bit value 2, so (true, false) gives 1 and
            // (true, true) gives 3.
            return (lmbusk)((first ? 1 : 0) | (second ? 2 : 0));
        }

        public static lmbuuu MeasureText(string text, lmbutv state, lmbuuw style)
        {
            lmbuuu result = default(lmbuuu);
            // If the state does not resolve to an lmbuqz font, the default result with both fields
            // zero is returned.
            lmbuqz font = lmbuqj.pvwgjv(state) as lmbuqz;
            if (font == null)
                return result;

            // Height is the sum of two font metrics scaled by the state's fsvrmt and divided by
            // the font's acdqfq.
            result.sfouto = (font.acdqff + font.acdqfh) * state.fsvrmt / font.acdqfq;

            int length = text.Length;
            int width = 0;
            bool mapSymbols = font.tkkihx.exoooi.piibpj;
            int i = 0;
            while (i < length)
            {
                char c = text[i];
                // Characters below lmbyhb.ykscjw(36) add no width but still count in length for
                // the style spacing below.
                if (c >= lmbyhb.ykscjw(36))
                {
                    if (mapSymbols)
                        c = (char)(c | font.tkkihx.exooor.piibsu & lmbyhb.ykscjw(174));
                    int glyphIndex = font.ppfjai(c);
                    width += font.ppfjaj(glyphIndex);
                }

                checked
                {
                    i++;
                }
            }

            // Uses the same fsvrmt/acdqfq scaling as the height, with integer division.
            result.sfoutp = width * state.fsvrmt / font.acdqfq;
            // When style contains the utfgqh flag, extra width proportional to the full character
            // count is added.
            if ((style & lmbuuw.utfgqh) == lmbuuw.utfgqh)
            {
                result.sfoutp += length * state.fsvrmt * lmbyhb.ayca(176);
            }

            return result;
        }

        #endregion
    }
}
