/*
 * Keeps an ordered list of wwbkbr entries with no duplicates and writes them as two blocks. avgs
 * and dkchmj maintain the list. ytfqfg first writes headerToken, each wwbkbv in subEntries and
 * each entry's own output. It then writes a second block with one line per entry, built from the
 * entry's avgc and avgf values. Both loops walk entries in the same order, so the nth line of the
 * second block belongs to the nth entry written in the first.
 */
using IronPdf.Extensions;
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal class wwbkbu : wwbjzr, wwbjzp
    {
        /// <summary>
        /// These byte sequences come from wwbjwy.avcj once, when the type loads, and every instance
        /// shares them.
        /// </summary>
        private static readonly byte[] entryPrefixToken = wwbjwy.avcj(wwbpcs.dulxbi(314288));
        private static readonly byte[] entryMiddleToken = wwbjwy.avcj(wwbpcs.dulxbi(314246));
        private static readonly byte[] entriesHeaderToken = wwbjwy.avcj(wwbpcs.dulxbi(314470));
        private static readonly byte[] headerToken = wwbjwy.avcj(wwbpcs.dulxbi(314259));
        /// <summary>
        /// Only avgs adds to entries, so each entry appears at most once and its position sets its
        /// write order. Every item in subEntries must be a wwbkbv, because ytfqfg casts each one.
        /// </summary>
        private readonly ArrayList entries = new ArrayList();
        private readonly ArrayList subEntries = new ArrayList();

        public wwbkbu(wwbkcj lpj)
            : base(lpj)
        {
        }

        public void dkchmj(wwbkbr lpk)
        {
            // IndexOf gives -1 when lpk is absent, and RemoveAt runs only for an index at or above
            // wwbpct.dulxbi(0). Removing shifts later entries down: after adding A, B and C
            // (positions 1, 2, 3), removing A leaves B at 1 and C at 2.
            int index = entries.IndexOf((object)lpk);
            if (index >= wwbpct.dulxbi(0))
                entries.RemoveAt(index);
        }

        /// <summary>
        /// Adds the entry only once. A new entry returns the count after adding, so the first one
        /// returns 1. An entry already present returns its one-based position as well.
        /// </summary>
        public int avgs(wwbkbr lpl)
        {
            if (!entries.Contains((object)lpl))
            {
                entries.Add((object)lpl);
                return entries.Count;
            }
            return entries.IndexOf((object)lpl) + 1;
        }

        public override void ytfqff(Stream amaq)
        {
        }

        public virtual void ytfqfg(Stream ambt)
        {
            ambt.Write(wwbjzr.tswxfp, wwbpct.dulxbi(0), wwbjzr.tswxfp.Length);
            ambt.Write(headerToken, wwbpct.dulxbi(0), headerToken.Length);
            tswxfq.uffmkk(ambt);
            for (int index = wwbpct.dulxbi(0); index < subEntries.Count; index += wwbpct.dulxbi(1))
            {
                ((wwbkbv)subEntries[index]).ytfqfg(ambt);
                tswxfq.uffmkk(ambt);
            }
            for (int index = wwbpct.dulxbi(0); index < entries.Count; index += wwbpct.dulxbi(1))
            {
                wwbkbr entry = (wwbkbr)entries[index];
                // avgg receives tswxfq.avhc() just before this entry writes itself. This whole
                // loop finishes before the second block reads avgc and avgf from the same entries.
                entry.avgg(tswxfq.avhc());
                entry.ytfqfg(ambt);
                tswxfq.uffmkk(ambt);
            }
            ambt.Write(wwbjzr.tswxfm, wwbpct.dulxbi(0), wwbjzr.tswxfm.Length);
            tswxfq.uffmkk(ambt);

            ambt.Write(wwbjzr.tswxfp, wwbpct.dulxbi(0), wwbjzr.tswxfp.Length);
            ambt.Write(entriesHeaderToken, wwbpct.dulxbi(0), entriesHeaderToken.Length);
            tswxfq.uffmkk(ambt);
            for (int index = wwbpct.dulxbi(0); index < entries.Count; index += wwbpct.dulxbi(1))
            {
                wwbkbr entry = (wwbkbr)entries[index];
                ambt.Write(wwbjzr.tswxfp, wwbpct.dulxbi(0), wwbjzr.tswxfp.Length);
                ambt.Write(entryPrefixToken, wwbpct.dulxbi(0), entryPrefixToken.Length);
                ambt.Write(wwbkbr.tswxmc, wwbpct.dulxbi(0), wwbkbr.tswxmc.Length);
                byte[] firstValue = koplpk(entry.avgc());
                ambt.Write(firstValue, wwbpct.dulxbi(0), firstValue.Length);
                ambt.Write(entryMiddleToken, wwbpct.dulxbi(0), entryMiddleToken.Length);
                // This value does not depend on the entry, so every line carries the same middle
                // number.
                byte[] zeroValue = koplpk(wwbpct.dulxbi(0));
                ambt.Write(zeroValue, wwbpct.dulxbi(0), zeroValue.Length);
                ambt.Write(wwbkbr.tswxme, wwbpct.dulxbi(0), wwbkbr.tswxme.Length);
                byte[] lastValue = koplpk(entry.avgf());
                ambt.Write(lastValue, wwbpct.dulxbi(0), lastValue.Length);
                ambt.Write(wwbjzr.tswxfm, wwbpct.dulxbi(0), wwbjzr.tswxfm.Length);
                tswxfq.uffmkk(ambt);
            }
            ambt.Write(wwbjzr.tswxfm, wwbpct.dulxbi(0), wwbjzr.tswxfm.Length);
            tswxfq.uffmkk(ambt);
        }
    }
}
