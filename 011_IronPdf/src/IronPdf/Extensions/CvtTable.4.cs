/*
 * Finds the font's entry under the key from dttmlo.bbcvlm, then fills a short array sized as that
 * entry's yqvhki divided by dttmln.egwpxv(5); any exception while reading is rethrown as
 * InvalidOperationException with the original as its inner exception.
 */
using System;

namespace IronPdf.Extensions
{
    internal class CvtTable : dttmgr
    {
        private short[] controlValues;

        public const string TableTag = "cvt ";

        public CvtTable(dttmgq font) : base(font, dttmlo.bbcvlm("", 59849))
        {
            // The base-provided entry is tagged first, then xojgmg is replaced by the font's own
            // ebriot entry, which ReadTable then sizes from.
            xojgmg.yqvhkf = dttmlo.bbcvlm("", 59849);
            xojgmg = font.ebriot[dttmlo.bbcvlm("", 59849)];
            ReadTable();
        }

        public void ReadTable()
        {
            try
            {
                int count = xojgmg.yqvhki / dttmln.egwpxv(5);
                controlValues = new short[count];

                for (int index = dttmln.egwpxv(0); index < count; index += dttmln.egwpxv(2))
                {
                    controlValues[index] = xojgmf.afyk();
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(dttlyg.akbtpt, ex);
            }
        }
    }
}
