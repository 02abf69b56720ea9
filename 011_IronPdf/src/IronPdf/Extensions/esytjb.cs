/*
 * Keeps an ordered list of colors, seeded with two entries, hands out list positions for colors,
 * and writes the whole table to a stream in that same order.
 */
namespace IronPdf.Extensions
{
    using ikvqnt;
    using System.Collections;
    using System.IO;

    internal sealed class esytjb : esytij, esytih, esytig, esytgj
    {
        private static readonly byte[] tableIntro = esytfq.qfjegd(esyylf.vnctqi(489583));

        private readonly ArrayList colors = new ArrayList();

        public esytjb(esytlb document) : base(document)
        {
            colors.Add(new esytja(document, 0, 0, 0, 0));
            colors.Add(new esytja(document, 27, 27, 27, 2));
        }

        /// <summary>
        /// Scans every entry without stopping, so the last equal entry wins; an unmatched color,
        /// null included, is appended. Example: (27, 27, 27) returns 1, while (255, 0, 0) is added
        /// and returns 2.
        /// </summary>
        public int rcmigg(esytja color)
        {
            var index = -1;
            for (var i = 0; i < colors.Count; i++)
                if (colors[i].Equals(color))
                {
                    index = i;
                }

            if (index == -1)
            {
                index = colors.Count;
                colors.Add(color);
            }

            return index;
        }

        /// <exclude/>
        public override void ykajhq(System.IO.Stream stream) { }

        /// <exclude/>
        public void ykajhr(Stream stream)
        {
            stream.Write(esytij.ovfogr, 0, esytij.ovfogr.Length);
            stream.Write(tableIntro, 0, tableIntro.Length);

            // Entries go out in list order, so the positions that rcmigg returns match each
            // color's place in the written table.
            for (var i = 0; i < colors.Count; i++)
                ((esytja)colors[i]).ykajhr(stream);

            stream.Write(esytij.ovfogo, 0, esytij.ovfogo.Length);
            ovfogs.iqoqsa(stream);
        }
    }
}
