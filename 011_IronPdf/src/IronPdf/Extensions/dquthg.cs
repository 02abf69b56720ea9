/*
 * Keeps an ordered list of entries without duplicates and writes them to a stream. Callers
 * register entries through ehjpjj and keep the returned position, and xsbeii later writes each
 * entry under a name derived from that same position.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class dquthg : dqutgm, dqutgk , dqutgj,dqutem
    {
        private static readonly byte[] headerBytes, entryEndBytes;
        public static readonly byte[] ambcgd;
        private readonly System.Collections.ArrayList entries = new System.Collections.ArrayList();
        public dquthg(dqutje owner)
            : base(owner)
        {
            // One entry is added at construction, so the list is never empty.
            entries.Add(new dquthf(ambcag , dquyjj.rdaihh(0)));
        }
        public int ehjpjj(dquthf entry)
        {
            // A dquthh is rewrapped as a plain dquthf before comparing, so it can match earlier
            // registrations.
            if (entry is dquthh) entry = new dquthf(ambcag , (dqutdw)(dquthh)entry);
                    int found = -1;
            // The scan never breaks, so if duplicates exist the last match wins.
            for (int i = dquyjj.rdaihh(0); i < entries.Count; i += dquyjj.rdaihh(1))
            {
                if (entries[i].Equals(entry))
                {
                    found = i;
                }
            }
            if (found == -1)
            {
                // An unmatched entry is appended, and its position is the count before adding.
                found = entries.Count;
                entries.Add(entry);
            }
            return found;
        }
        /// <summary>
        /// This override writes nothing; output comes only from xsbeii.
        /// </summary>
        public override void ysifim(Stream stream)
        { }
        public void xsbeii(Stream stream)
        {
            int index = default;
            // header
            stream.Write(dquthg.headerBytes,dquyjj.rdaihh(0), dquthg.headerBytes.Length);
            // names
            for (; index < entries.Count; index++)
            {
                stream.Write(dqutgm.ambcaf ,dquyjj.rdaihh(0), dqutgm.ambcaf.Length);
                // write the name
                byte[] name = xgvapl(index);
                // The name is built from the loop index, which matches the position ehjpjj
                // returned.
                stream.Write(name, dquyjj.rdaihh(0), name.Length);
                ((dquthf)entries[index]).xsbeii(stream);
                stream.Write(dquthg.entryEndBytes ,dquyjj.rdaihh(0), dquthg.entryEndBytes.Length);
            }
            // end
            stream.Write(dqutgm.ambcac ,dquyjj.rdaihh(0), dqutgm.ambcac.Length);
            stream.Write(dquthg.ambcgd, dquyjj.rdaihh(0), dquthg.ambcgd.Length);
            stream.Write(dqutgm.ambcad ,dquyjj.rdaihh(0), dqutgm.ambcad.Length);
            // The ambcag content is written last, after the closing bytes.
            ambcag.ilsfcx(stream);
        }
    }
}
