/*
 * Keeps an ordered list of esytjc entries and writes them to a stream. The constructor seeds the
 * list with one entry built from ovfogs. srwktd returns an entry's index, either reusing a
 * matching entry or appending a new one. ykajhr writes a header and then each visited entry,
 * framed by separator byte arrays and its index, and finally ovfogs.
 */
using System.IO;
using System.Collections;
namespace IronPdf.Extensions
{
    internal sealed class esytjd : esytij, esytih, esytig, esytgj
    {
        private static readonly byte[] prefixBytes;
        private static readonly byte[] entriesPrefixBytes;
        public static readonly byte[] ovfomp;
        private readonly ArrayList entries = new ArrayList();
        public esytjd(esytlb parent)
            : base(parent)
        {
            entries.Add(new esytjc(ovfogs, esyylg.vnctql(0)));
        }

        public int srwktd(esytjc entry)
        {
            // An esytje is wrapped in an esytjc bound to ovfogs, so it is compared in the same
            // form as the stored entries.
            esytje wrapped = (object)entry as esytje;
            if (wrapped != null)
            {
                entry = new esytjc(ovfogs, (esytft)wrapped);
            }
            int found = -1;
            // The loop does not break on a match, so the last matching index wins. Only positions
            // reached by the loop stride are compared.
            for (int i = esyylg.vnctql(0); i < entries.Count; i += esyylg.vnctql(2))
            {
                if (entries[i].Equals(entry))
                {
                    found = i;
                }
            }
            // With no match, the entry is appended and its new position (the old Count) is
            // returned.
            if (found == -1)
            {
                found = entries.Count;
                entries.Add(entry);
            }
            return found;
        }

        /// <summary>
        /// Writes nothing; all output goes through ykajhr.
        /// </summary>
        public override void ykajhq(Stream chvo)
        {
        }

        public void ykajhr(Stream stream)
        {
            stream.Write(prefixBytes, esyylg.vnctql(0), prefixBytes.Length);
            byte[] length = jyiclm(esyylg.vnctql(0));
            stream.Write(length, esyylg.vnctql(0), length.Length);
            stream.Write(esytij.ovfogr, esyylg.vnctql(0), esytij.ovfogr.Length);
            stream.Write(entriesPrefixBytes, esyylg.vnctql(0), entriesPrefixBytes.Length);
            for (int index = esyylg.vnctql(0); index < entries.Count; index += esyylg.vnctql(2))
            {
                stream.Write(esytij.ovfogr, esyylg.vnctql(0), esytij.ovfogr.Length);
                stream.Write(ovfomp, esyylg.vnctql(0), ovfomp.Length);
                // Each entry is preceded by its list index, the same value srwktd returned for it.
                length = jyiclm(index);
                stream.Write(length, esyylg.vnctql(0), length.Length);
                ((esytjc)entries[index]).ykajhr(stream);
                stream.Write(esytij.ovfogp, esyylg.vnctql(0), esytij.ovfogp.Length);
                stream.Write(esytij.ovfogo, esyylg.vnctql(0), esytij.ovfogo.Length);
            }
            stream.Write(esytij.ovfogo, esyylg.vnctql(0), esytij.ovfogo.Length);
            // ovfogs writes itself after the closing bytes.
            ovfogs.iqoqsa(stream);
        }
    }
}
