/*
 * Keeps an ordered list of ggafas entries, seeded with two preset entries. eqimfd returns the
 * index of an entry equal to the given one, or appends it and returns its new index. ytowgx writes
 * every entry between base-class byte sequences and then calls qinxdg.rouoqv.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal class ggafat : ggafab, ggaezz, ggaezy, ggaeyb
    {
        private readonly ArrayList states = new ArrayList();

        private static readonly byte[] nameBytes = ggaexi.avfh(ggakdc.aibjvo(222249));

        public ggafat(ggafct owner)
            : base(owner)
        {
            // The two preset entries take indexes 0 and 1, so the first new entry that eqimfd adds
            // gets index 2.
            states.Add(new ggafas(owner, 0, 0, 0, 0));
            states.Add(new ggafas(owner, ggakdd.aibjvo(25), ggakdd.aibjvo(25), ggakdd.aibjvo(25), 1));
        }

        public int eqimfd(ggafas state)
        {
            // The scan never breaks early, so if several entries matched, the last matching index
            // would be the one kept.
            int found = -1;
            for (int index = 0; index < states.Count; ++index)
                if (states[index].Equals(state))
                    found = index;

            if (found != -1)
                return found;

            // Example: with only the two preset entries, an unmatched state is stored at index 2
            // and the count becomes 3.
            found = states.Count;
            states.Add(state);
            return found;
        }

        public override void ywacxk(Stream amdk)
        {
        }

        public virtual void ytowgx(Stream ameo)
        {
            ameo.Write(ggafab.qinxdf, 0, ggafab.qinxdf.Length);
            ameo.Write(nameBytes, 0, nameBytes.Length);
            int count = states.Count;
            for (var index = 0; index < count; ++index) ((ggafas) states[index]).ytowgx(ameo);
            ameo.Write(ggafab.qinxdc, 0, ggafab.qinxdc.Length);
            // Runs after the closing sequence has been written, so its output follows the list.
            qinxdg.rouoqv(ameo);
        }
    }
}
