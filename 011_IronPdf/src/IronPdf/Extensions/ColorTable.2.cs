/*
 * Keeps an ordered list of color entries whose list positions serve as color indexes, seeded with
 * entries at positions 0 and 1. GetColorIndex finds or appends an entry, and xnckny writes a
 * header, each entry in list order, then closing bytes.
 */
using System;
using System.Collections;
using System.IO;
namespace IronPdf.Extensions
{
    internal class ColorTable : kblijk, kbliji, kblijh, kblihk
    {
        private static readonly byte[] TableHeader = kbligr.yix(kbljmn.uemyro("", 57952));

        private readonly ArrayList colors = new ArrayList();

        public ColorTable(kblimc document) : base(document)
        {
            colors.Add(new ColorEntry(document, 0, 0, 0, 0));
            colors.Add(new ColorEntry(document, kbljmm.ohbdnm(27), kbljmm.ohbdnm(27), kbljmm.ohbdnm(27), 1));
        }

        public int GetColorIndex(ColorEntry color)
        {
            int result = -1;
            // There is no break, so with duplicate matches the last position wins. With only the
            // two seed entries, an unmatched color is appended and gets 2.
            for (int i = 0; i < colors.Count; i++)
            {
                if (colors[i].Equals(color))
                {
                    result = i;
                }
            }

            if (result == -1)
            {
                result = colors.Count;
                colors.Add(color);
            }

            return result;
        }

        public override void ywdgql(Stream vul)
        {
        }

        public virtual void xnckny(Stream vvp)
        {
            vvp.Write(kblijk.jxqbiu, 0, kblijk.jxqbiu.Length);
            vvp.Write(TableHeader, 0, TableHeader.Length);
            for (int i = 0; i < colors.Count; i++)
            {
                ((ColorEntry)colors[i]).xnckny(vvp);
            }

            vvp.Write(kblijk.jxqbir, 0, kblijk.jxqbir.Length);
            jxqbiv.vwfbvf(vvp);
        }
    }
}
