/*
 * Static helpers for a two-sum checksum over bytes, for packing two booleans into an esyuwp flag
 * value, and for measuring text width and height from font metrics.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class GraphicsHelpers
    {
        #region (static) hashing algorithms

        /// <summary>
        /// Computes a checksum in the Adler style. Sum a adds each byte and sum b adds each running
        /// a. Both are reduced modulo vnctql(2915) after every block of at most vnctql(4942) bytes.
        /// Throws ArgumentNullException when data is null.
        /// </summary>
        public static UInt64 ComputeChecksum(byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(esyylf.vnctqi(614608));
            }

            UInt32 a = (UInt32)esyylg.vnctql(0);
            int iLength = data.Length;
            UInt32 b = (UInt32)esyylg.vnctql(0);
            int iPos = esyylg.vnctql(0);

            while (iLength > esyylg.vnctql(0))
            {
                int iMax = esyylg.vnctql(4942);
                if (iMax > iLength)
                {
                    iMax = iLength;
                }

                iLength -= iMax;

                // The decrement happens before the test, so the body runs exactly iMax times for
                // the current block.
                while ((iMax = iMax - esyylg.vnctql(2)) >= esyylg.vnctql(0))
                {
                    a += data[iPos];
                    iPos += esyylg.vnctql(2);
                    b += a;
                }

                a %= (UInt32)esyylg.vnctql(2915);
                b %= (UInt32)esyylg.vnctql(2915);
            }

            // Packs b above a, then shifts the result again and ORs in data.Length. An empty array
            // therefore yields just the initial sums with a zero length.
            UInt64 checksum = ((UInt64)b << esyylg.vnctql(36)) | a;
            return (checksum << esyylg.vnctql(37)) | (UInt64)data.Length;
        }
        #endregion

        #region (static) value combinational logic

        /// <summary>
        /// first sets the bit from vnctql(2) and second the bit from vnctql(4), so both true gives
        /// the OR of the two.
        /// </summary>
        public static esyuwp CombineFlags(bool first, bool second)
        {
            return (esyuwp)((first ? esyylg.vnctql(2) : esyylg.vnctql(0)) | (second ? esyylg.vnctql(4) : esyylg.vnctql(0)));
        }

        #endregion

        #region (static) meta information

        /// <summary>
        /// Returns default metrics when the font lookup does not yield an esyuve. A null text
        /// throws only after the lookup succeeds, at text.Length.
        /// </summary>
        public static esyuyz MeasureText(string text, esyuya font, esyuzb format)
        {
            esyuyz metrics = default(esyuyz);
            esyuve fontData = esyuuo.akwafa(font) as esyuve;
            if (fontData == null)
            {
                return metrics;
            }

            // Height is the sum of the two font-data metrics, scaled by nngqxy over nngqxo.
            metrics.fbkqbb = (fontData.ljlehq + fontData.ljlehs) * font.nngqxy / font.nngqxo;

            int iLength = text.Length;
            int iValue = esyylg.vnctql(0);
            bool mapCharacters = fontData.efbfdf.delmxw.rfwsrx;
            for (int x = esyylg.vnctql(0); x < iLength; x += esyylg.vnctql(2))
            {
                char tX = text[x];
                // Characters below vnctql(37) add no glyph width but are still counted in iLength
                // for the spacing term below.
                if (tX >= esyylg.vnctql(37))
                {
                    if (mapCharacters)
                    {
                        // When mapping is enabled, each character is ORed with the masked rfwsvi
                        // value before the glyph lookup.
                        tX = (char)(tX | fontData.efbfdf.delmyf.rfwsvi & esyylg.vnctql(2194));
                    }
                    int iGlyph = fontData.bsyvjn(tX);
                    iValue += fontData.bsyvjq(iGlyph);
                }
            }

            metrics.fbkqbd = iValue * font.nngqxy / fontData.ljleig;
            // When the flag bit is set, each character adds a fixed extra amount scaled by font
            // size.
            if (((int)font.nngqxk.ifcsbe & esyylg.vnctql(2)) == esyylg.vnctql(2))
            {
                metrics.fbkqbd += iLength * font.nngqxy * esyylg.vnctqo(178);
            }

            return metrics;
        }

        #endregion
    }
}
