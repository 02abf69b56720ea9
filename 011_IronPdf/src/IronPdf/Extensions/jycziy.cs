/*
 * Keeps an ordered list of entries, starting with one seed entry, and maps each entry to a list
 * index, reusing the index of an equal stored entry or appending it. A jycziz is rewrapped as a
 * jyczix before lookup, so it is compared and stored in that form.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal class jycziy : jyczie
    {
        private static readonly byte[] tokenA = jyczfl.avfd(jydelf.pobmof(256221));
        private static readonly byte[] tokenB = jyczfl.avfd(jydelf.pobmof(256215));

        public static readonly byte[] opiakt = jyczfl.avfd(jydelf.pobmof(256046));
        private readonly ArrayList entries = new ArrayList();
        public jycziy(jyczkw owner) : base(owner)
        {
            // The seed entry takes index 0, so the first entry added through yvufco gets index 1.
            entries.Add(new jyczix(opiaew, jydelg.pobmof(0x0)));
        }

        public int yvufco(jyczix entry)
        {
            if (entry is jycziz)
            {
                entry = new jyczix(opiaew, (jyczfo)(jycziz)entry);
            }
            var index = -1;
            for (var position = jydelg.pobmof(0);
                position < entries.Count;
                position += jydelg.pobmof(0x1))
            {
                // The loop never breaks, so if equal entries repeat, the last matching index is
                // returned.
                if (entries[position].Equals(entry))
                {
                    index = position;
                }
            }

            if (index == -1)
            {
                // The count is read before Add, so with 3 entries the new one is stored and
                // returned at index 3.
                index = entries.Count;
                entries.Add(entry);
            }

            return index;
        }
        public override void yvufco(Stream output)
        {
            
        }
    }
}
