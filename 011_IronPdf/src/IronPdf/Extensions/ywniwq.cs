/*
 * Holds a font table of offsets, tagged "loca" by tqsxlj, in one of two encodings chosen by
 * tqsxln. The font constructor reads the offsets through jxtwjr from the font's shared reader.
 * Later, pjuyqa re-encodes tqsxlm into tableData and updates the table entry's length, offset and
 * the value that ywniwv.pjuypz computes from the bytes. pjuyqb then writes tableData out, so
 * pjuyqa has to run before it.
 */
using System;
using IronPdf;

namespace IronPdf.Extensions
{
    internal sealed class ywniwq : ywniwv
    {
        public const string tqsxlj = "loca";

        /// <summary>
        /// Encoded bytes. This is assigned only in pjuyqa and stays null until then.
        /// </summary>
        private byte[] tableData;

        /// <summary>
        /// Offsets held as full values. In the short form they are stored scaled down and are
        /// multiplied back up when read.
        /// </summary>
        internal int[] tqsxlm;

        /// <summary>
        /// True selects the short form, which writes two bytes per entry. False selects the long
        /// form, which writes four.
        /// </summary>
        public bool tqsxln;

        public ywniwq()
            : base(null, ywnjqk.llstbl("siR0l4", 57634))
        {
            tqsxlq.copdjm = ywnjqk.llstbl("zyca", 57634);
        }

        /// <summary>
        /// Looks up this table's entry in the font's directory and parses the offsets right away.
        /// </summary>
        public ywniwq(ywniwt font)
            : base(font, ywnjqk.llstbl("vS2HM1", 59091))
        {
            tqsxlq = tqsxlp.btashn[ywnjqk.llstbl("MuH3x1", 59091)];
            jxtwjr();
        }

        public override void pjuyqa()
        {
            tqsxlq.copdjl = 0;
            if (tqsxln)
            {
                // The table length is the entry count times a per-form size factor, and pynoqq
                // below is read back from it.
                tqsxlq.copdjk = tqsxlm.Length * ywnjqh.llstbb(6);
            }
            else
            {
                tqsxlq.copdjk = tqsxlm.Length * ywnjqh.llstbb(2);
            }
            tableData = new byte[tqsxlq.pynoqq];
            int count = tqsxlm.Length;
            int position = 0;
            if (tqsxln)
            {
                for (int i = 0; i < count; i++)
                {
                    // The short form divides by the same factor that jxtwjr multiplies by. Integer
                    // division drops any remainder, so an offset that is not a multiple of that
                    // factor does not round-trip.
                    int shortOffset = tqsxlm[i] / ywnjqh.llstbb(6);
                    tableData[position++] = (byte)(shortOffset >> ywnjqh.llstbb(8));
                    tableData[position++] = (byte)shortOffset;
                }
            }
            else
            {
                for (int j = 0; j < count; j++)
                {
                    int longOffset = tqsxlm[j];
                    // The long form writes four bytes per offset, from the largest shift down to
                    // the unshifted low byte.
                    tableData[position++] = (byte)(longOffset >> ywnjqh.llstbb(82));
                    tableData[position++] = (byte)(longOffset >> ywnjqh.llstbb(37));
                    tableData[position++] = (byte)(longOffset >> ywnjqh.llstbb(8));
                    tableData[position++] = (byte)longOffset;
                }
            }
            // This is computed only after the buffer is completely filled, so it covers the final
            // bytes.
            tqsxlq.copdji = ywniwv.pjuypz(tableData);
        }

        public void jxtwjr()
        {
            try
            {
                // The form depends on whether a field of the font's btashu table is zero. Keeping
                // it in tqsxln lets pjuyqa write back in the same form.
                tqsxln = (tqsxlp.btashu.tqsxmx == 0);
                // Moves the shared reader to this table's offset. Each read below advances from
                // there.
                tqsxlp.urnfoa = tqsxlq.copdjl;
                if (tqsxln)
                {
                    // The entry count is the table length divided by the per-entry factor, and any
                    // trailing remainder is ignored.
                    int count = tqsxlq.copdjk / ywnjqh.llstbb(6);
                    tqsxlm = new int[count];
                    for (int i = 0; i < count; i++)
                    {
                        tqsxlm[i] = (ywnjqh.llstbb(6) * tqsxlp.qvboap());
                    }
                }
                else
                {
                    int count = tqsxlq.copdjk / ywnjqh.llstbb(2);
                    tqsxlm = new int[count];
                    int index = 0;
                    while (index < count)
                    {
                        tqsxlm[index] = tqsxlp.qvboal();
                        index++;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void pjuyqb(ywnixp writer)
        {
            writer.ldnnif(tableData, 0, tqsxlq.pynoqq);
        }
    }
}
