/*
 * Collects numbered entries and writes them to a stream as two blocks. The first block holds each
 * entry's own body, and the second is a listing with one line per entry. Callers register entries
 * with avjv, which returns a 1-based number, and can drop them with mduxjd. yvufcp then walks the
 * list twice in the same order, and each block is framed by the opiaev and opiaes delimiters from
 * jyczie.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal class jyczkh : jyczie, jyczic, jyczib, jyczge
    {
        private static readonly byte[] entryPrefix;

        private static readonly byte[] numberSeparator;

        private static readonly byte[] listKey;

        private static readonly byte[] extraKey;

        private readonly ArrayList entries;

        private readonly ArrayList subEntries;

        public jyczkh(jyczkw document) : base(document)
        {
            entries = new ArrayList();
            subEntries = new ArrayList();
        }

        public void mduxjd(jyczke entry)
        {
            // IndexOf gives -1 for an absent entry, which makes the early return leave the list
            // unchanged. A removal shifts every later entry down one place, so the numbers avjv
            // returns for those entries drop by one.
            var index = entries.IndexOf(entry);
            if (index < jydelg.pobmof(0))
            {
                return;
            }

            entries.RemoveAt(index);
        }

        public int avjv(jyczke entry)
        {
            // Registering twice is idempotent: an entry already present gets its existing 1-based
            // position, so the entry at index 2 returns 3.
            if (entries.Contains(entry))
            {
                return entries.IndexOf(entry) + 1;
            }

            // After the append, Count equals the new entry's 1-based position, so adding to a list
            // of 2 returns 3.
            entries.Add(entry);
            return entries.Count;
        }

        public override void yvufco(Stream stream)
        {
        }

        public virtual void yvufcp(Stream stream)
        {
            stream.Write(opiaev, jydelg.pobmof(0), opiaev.Length);

            for (int i = jydelg.pobmof(0); i < subEntries.Count; i += jydelg.pobmof(1))
            {
                ((jyczki)subEntries[i]).yvufcp(stream);
                opiaew.udlilp(stream);
            }

            int j;
            for (j = jydelg.pobmof(0); j < entries.Count; j += jydelg.pobmof(1))
            {
                jyczke entry = (jyczke)entries[j];
                // avjj receives a fresh opiaew.avkf() value for each entry, and it gets it before
                // that entry writes its body.
                entry.avjj(opiaew.avkf());
                entry.yvufcp(stream);
                opiaew.udlilp(stream);
            }

            stream.Write(opiaes, jydelg.pobmof(0), opiaes.Length);
            opiaew.udlilp(stream);
            stream.Write(opiaev, jydelg.pobmof(0), opiaev.Length);
            stream.Write(listKey, jydelg.pobmof(0), listKey.Length);
            opiaew.udlilp(stream);

            // This second pass runs only after every entry has had avjj called and its body
            // written, so avjf and avji are read after the first pass.
            for (int k = jydelg.pobmof(0); k < entries.Count; k += jydelg.pobmof(1))
            {
                jyczke entry = (jyczke)entries[k];
                stream.Write(opiaev, jydelg.pobmof(0), opiaev.Length);
                stream.Write(entryPrefix, jydelg.pobmof(0), entryPrefix.Length);
                stream.Write(jyczke.opiali, jydelg.pobmof(0), jyczke.opiali.Length);

                byte[] number = rfprav(entry.avjf());
                stream.Write(number, jydelg.pobmof(0), number.Length);
                stream.Write(numberSeparator, jydelg.pobmof(0), numberSeparator.Length);

                byte[] zero = rfprav(jydelg.pobmof(0));
                stream.Write(zero, jydelg.pobmof(0), zero.Length);
                stream.Write(jyczke.opialk, jydelg.pobmof(0), jyczke.opialk.Length);

                byte[] value = rfprav(entry.avji());
                stream.Write(value, jydelg.pobmof(0), value.Length);
                stream.Write(opiaes, jydelg.pobmof(0), opiaes.Length);
                opiaew.udlilp(stream);
            }

            // Closes the listing block; with no entries, the output is still both framed blocks,
            // with only listKey inside the second.
            stream.Write(opiaes, jydelg.pobmof(0), opiaes.Length);
            opiaew.udlilp(stream);
        }

        static jyczkh()
        {
            entryPrefix = jyczfl.avfd(jydelf.pobmof(280466));
            numberSeparator = jyczfl.avfd(jydelf.pobmof(280548));
            listKey = jyczfl.avfd(jydelf.pobmof(280516));
            extraKey = jyczfl.avfd(jydelf.pobmof(280561));
        }
    }
}
