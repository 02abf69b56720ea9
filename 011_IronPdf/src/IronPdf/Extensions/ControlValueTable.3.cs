/*
 * Loads a font table as an array of 16-bit signed values: the constructor picks the entry keyed
 * like the base from font.fduqfj, then ReadControlValues fills controlValues with one zki result
 * per value.
 */
using System;

namespace IronPdf.Extensions
{
    internal class ControlValueTable : nexasx
    {
        public const string Tag = "cvt ";
        private short[] controlValues;

        public ControlValueTable(nexasv font) : base(font, nexayx.ecopfq(nexawu.nexajb, 62967))
        {
            ynjtvl.tqxmgm = nexayx.ecopfq(nexawu.nexajb, 62967);
            ynjtvl = font.fduqfj[nexayx.ecopfq(nexawu.nexajb, 62967)];
            ReadControlValues();
        }

        // http://www.microsoft.com/typography/otspec/cvt.htm
        // "cvt " — Control Value Table
        public void ReadControlValues()
        {
            int i = default;
            try
            {
                // Integer division halves the byte length, so an odd length drops the last byte: 7
                // bytes give 3 values, and only 6 bytes are read.
                int length = ynjtvl.tqxmgk / 2;
                controlValues = new short[length];

                for (i = 0; i < length; i += 1)
                {
                    controlValues[i] = ynjtvk.zki();
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(nexajh.qdynlp, ex);
            }
        }
    }
}
