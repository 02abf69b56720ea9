/*
 * Keeps a list of lmbtes entries, seeded with one at construction, and gjrajr returns an entry's
 * position in it, appending entries not yet present; the stream-writing override emits nothing.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal class lmbtet : lmbtdz, lmbtdx, lmbtdw, lmbtbz
    {
        public lmbtet(lmbtgr lhs)
            : base(lhs)
        {
            entries.Add(new lmbtes(uadbam, lmbyhb.ykscjw(0)));
        }

        public int gjrajr(lmbtes entry)
        {
            if (entry is lmbteu)
            {
                // An lmbteu is rewrapped as an lmbtes with uadbam, so Equals compares it like
                // stored entries.
                entry = new lmbtes(uadbam, (lmbtbj) (lmbteu) entry);
            }
            int result = -1;
            for (int i = lmbyhb.ykscjw(0); i < entries.Count; i += lmbyhb.ykscjw(1))
            {
                if (!entries[i].Equals(entry))
                {
                    continue;
                }
                // The loop never breaks, so with duplicates the last matching index wins.
                result = i;
            }
            if (result == -1)
            {
                // When not found, the new entry's index equals the count before adding.
                result = entries.Count;
                entries.Add(entry);
            }
            return result;
        }

        public override void yvufcq(Stream amap)
        {
        }

        private static readonly byte[] firstBytes = lmbtbg.avcx(lmbyha.ykscjw(267666));

        private static readonly byte[] secondBytes = lmbtbg.avcx(lmbyha.ykscjw(267756));

        public static readonly byte[] uadbgj = lmbtbg.avcx(lmbyha.ykscjw(267747));

        private readonly ArrayList entries = new ArrayList();
    }
}
