/*
 * Loads a font table as an uninterpreted byte array: after the base constructor, the entry with
 * the same key is taken from font.fduqfj, and ReadFontProgram reads that entry's tqxmgk bytes from
 * ynjtvk into data, one zka call per byte.
 */
using System;

namespace IronPdf.Extensions
{
    internal class FontProgramTable : nexasx
    {
        public const string Tag = "fpgm";
        private byte[] data;

        // http://www.microsoft.com/typography/otspec/fpgm.htm
        // "fpgm" — Font Program
        public FontProgramTable(nexasv font)
            : base(font, nexayx.ecopfq(nexawu.nexajb, 61938))
        {
            ynjtvl.tqxmgm = nexayx.ecopfq(nexawu.nexajb, 61938);
            ynjtvl = font.fduqfj[nexayx.ecopfq(nexawu.nexajb, 61938)];
            ReadFontProgram();
        }

        public void ReadFontProgram()
        {
            int i = default;
            try
            {
                int length = ynjtvl.tqxmgk;
                data = new byte[length];

                for (i = 0; i < length; i += 1)
                {
                    data[i] = ynjtvk.zka();
                }
            }
            catch (Exception ex)
            {
                // Any read failure is rethrown as InvalidOperationException, keeping the cause as
                // the inner exception.
                throw new InvalidOperationException(nexajh.qdynlp, ex);
            }
        }
    }
}
