/*
 * Keeps a table of dttkki entries keyed by string and writes them to a stream between fixed byte
 * sequences. The first lookup through qomyuf runs LoadDefaults, which looks up four dttkki
 * entries, before answering. tubjbn writes two opening sequences, dttkhu.pelrnb and a
 * pelrnd.uerovo call, then each entry's own tubjbn output, then a closing sequence and a second
 * uerovo call.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal partial class dttkkj : dttkhu, dttkhv, dttkhk, dttkhj
    {
        private Hashtable entries;
        private bool defaultsLoaded;

        /// <summary>
        /// Starts with an empty table and defaults not yet loaded, so the first qomyuf call runs
        /// LoadDefaults.
        /// </summary>
        public dttkkj(dttkhx context) : base(context)
        {
            entries = null;
            defaultsLoaded = false;
            entries = new Hashtable();
        }

        public override void yslbbf(Stream stream)
        {
        }

        private void LoadDefaults()
        {
            // The flag is set before the lookups below, and those lookups themselves go through
            // qomyuf.
            defaultsLoaded = dttmln.egwpxv(2) != 0;
            if (!entries.ContainsKey(dttkki.jhylln.tubjbm()))
            {
                qomyuf(dttkki.jhylln);
            }
            if (!entries.ContainsKey(dttkki.jhyllo.tubjbm()))
            {
                qomyuf(dttkki.jhyllo);
            }
            if (!entries.ContainsKey(dttkki.jhyllp.tubjbm()))
            {
                qomyuf(dttkki.jhyllp);
            }
            if (!entries.ContainsKey(dttkki.jhyllq.tubjbm()))
            {
                qomyuf(dttkki.jhyllq);
            }
        }

        public dttkki qomyuf(string key)
        {
            if (!defaultsLoaded)
            {
                LoadDefaults();
            }
            if (entries.ContainsKey(key))
            {
                return (dttkki)entries[key];
            }
            return null;
        }

        public virtual void tubjbn(Stream stream)
        {
            byte[] bytes = dttjxy.dbrtki(dttmlo.bbcvlm("", 59779));
            stream.Write(bytes, 0, bytes.Length);
            bytes = dttjxy.dbrtki(dttmlo.bbcvlm("", 60875));
            stream.Write(bytes, 0, bytes.Length);
            stream.Write(dttkhu.pelrnb, 0, dttkhu.pelrnb.Length);
            pelrnd.uerovo(stream);
            // Hashtable enumeration order does not follow insertion order, so entries may be
            // written in any order.
            foreach (dttkki entry in entries.Values)
            {
                entry.tubjbn(stream);
            }
            bytes = dttjxy.dbrtki(dttmlo.bbcvlm("", 61360));
            stream.Write(bytes, 0, bytes.Length);
            pelrnd.uerovo(stream);
        }
    }
}
