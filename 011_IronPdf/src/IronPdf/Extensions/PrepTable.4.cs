/*
 * Finds the font's entry for this table and fills a byte array of yqvhki length from xojgmf.afyc;
 * any read failure is rethrown as InvalidOperationException wrapping the cause.
 */
using System;

namespace IronPdf.Extensions
{
    internal class PrepTable : dttmgr
    {
        private byte[] instructions;

        public const string TableTag = "prep";

        public PrepTable(dttmgq font) : base(font, dttmlo.bbcvlm("", 61589))
        {
            xojgmg.yqvhkf = dttmlo.bbcvlm("", 61589);
            // This must run before ReadTable, because the array length is read from this replaced
            // entry.
            xojgmg = font.ebriot[dttmlo.bbcvlm("", 61589)];
            ReadTable();
        }

        public void ReadTable()
        {
            try
            {
                int length = xojgmg.yqvhki;
                instructions = new byte[length];

                for (int index = dttmln.egwpxv(0); index < length; index += dttmln.egwpxv(2))
                {
                    instructions[index] = xojgmf.afyc();
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(dttlyg.akbtpt, ex);
            }
        }
    }
}
