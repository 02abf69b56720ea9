/*
 * Loads a font table as raw bytes: the constructor hands font and a lookup key to the base, takes
 * the entry with the same key from font.fduqfj into ynjtvl, then ReadControlValueProgram copies
 * ynjtvl.tqxmgk bytes from ynjtvk into data.
 */
using System;

namespace IronPdf.Extensions
{
    internal class ControlValueProgramTable : nexasx
    {
        public const string Tag = "prep";
        private byte[] data;

        // http://www.microsoft.com/typography/otspec/prep.htm
        // "prep" — CVT Program
        public ControlValueProgramTable(nexasv font)
            : base(font, nexayx.ecopfq(nexawu.nexajb, 59170))
        {
            ynjtvl.tqxmgm = nexayx.ecopfq(nexawu.nexajb, 59170);
            // Must come before the read, because the read takes its byte count from this entry.
            ynjtvl = font.fduqfj[nexayx.ecopfq(nexawu.nexajb, 59170)];
            ReadControlValueProgram();
        }

        public void ReadControlValueProgram()
        {
            int i = default;
            try
            {
                int length = ynjtvl.tqxmgk;
                data = new byte[length];

                // Each zka call yields one byte, so the loop reads exactly length bytes in order;
                // a length of zero leaves data as an empty array.
                for (i = 0; i < length; i += 1)
                {
                    data[i] = ynjtvk.zka();
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(nexajh.qdynlp, ex);
            }
        }
    }
}
