/*
 * Keeps a string-keyed table of esytje entries and serializes them. The first lookup through
 * jqotta adds the four esytje defaults whose keys are not already present, so entries added
 * earlier keep their place. ykajhr writes fixed opening and header bytes, the inherited separator,
 * then each entry, then closing bytes, and calls ovfogs.iqoqsa after the separator and again at
 * the end.
 */
using System.Collections;
using System.IO;

#pragma warning disable CS1591

namespace IronPdf.Extensions
{
    internal sealed partial class esytjf : esytij, esytih, esytig, esytgj
    {
        private bool ovfomr;

        /// <summary>
        /// Maps each entry's ykajhd() key to the entry; Hashtable enumeration order is unspecified,
        /// so ykajhr may write the entries in any order.
        /// </summary>
        private readonly Hashtable ovfoms;

        public esytjf(esytlb owner)
            : base(owner)
        {
            ovfoms = new Hashtable();
        }

        private void jqotsz()
        {
            ovfomr = esyylg.vnctql(2) != 0;
            if (!ovfoms.ContainsKey(esytje.xkpruz.ykajhd()))
            {
                jqottb(esytje.xkpruz);
            }
            if (!ovfoms.ContainsKey(esytje.xkpruw.ykajhd()))
            {
                jqottb(esytje.xkpruw);
            }
            if (!ovfoms.ContainsKey(esytje.xkprux.ykajhd()))
            {
                jqottb(esytje.xkprux);
            }
            if (!ovfoms.ContainsKey(esytje.xkpruy.ykajhd()))
            {
                jqottb(esytje.xkpruy);
            }
        }

        /// <summary>
        /// Runs jqotsz while ovfomr is false, then returns null for an unknown key instead of
        /// throwing.
        /// </summary>
        public esytje jqotta(string key)
        {
            if (!ovfomr)
            {
                jqotsz();
            }
            if (!ovfoms.ContainsKey(key))
            {
                return null;
            }
            return (esytje)ovfoms[key];
        }

        /// <summary>
        /// Overridden to write nothing; this table's output comes from ykajhr.
        /// </summary>
        public override void ykajhq(Stream output)
        {
        }

        public void ykajhr(Stream output)
        {
            byte[] opening = esytfq.qfjegd(esyylf.vnctqi(491158));
            output.Write(opening, esyylg.vnctql(0), opening.Length);
            byte[] header = esytfq.qfjegd(esyylf.vnctqi(491152));
            output.Write(header, esyylg.vnctql(0), header.Length);
            byte[] separator = esytij.ovfogq;
            output.Write(separator, esyylg.vnctql(0), separator.Length);
            ovfogs.iqoqsa(output);
            foreach (esytje entry in ovfoms.Values)
            {
                entry.ykajhr(output);
            }
            byte[] closing = esytfq.qfjegd(esyylf.vnctqi(491140));
            output.Write(closing, esyylg.vnctql(0), closing.Length);
            ovfogs.iqoqsa(output);
        }
    }
}
