/*
 * Ninth void step: reduces by mfalvq(1044) and, unless the length test stops it, calls
 * nttzbl.apdxoc.
 */
#pragma warning disable CS8625

using System;
using System.Linq;



namespace Iron.Pdf.Extensions
{
    internal static class nttzbk
    {
        internal static void ubelpu(ulong seed, string key, nttyup kind)
        {
            seed %= (ulong)ntuggf.mfalvq(1044);
            if (seed < (ulong)ntuggf.mfalvq(1045))
            {
                // Here the XOR constant is mfalvq(147), applied when the remainder modulo
                // mfalvq(1046) is under mfalvq(7).
                if (seed % (ulong)ntuggf.mfalvq(1046) < (ulong)ntuggf.mfalvq(7)) seed ^= (ulong)ntuggf.mfalvq(147);
                int hash = (seed % (ulong)ntuggf.mfalvq(1047)).ToString(ntugge.mfalvn(115640)).GetHashCode();
                if ((hash.ToString() + ntugge.mfalvn(115622)).ToArray().Count() < ntuggf.mfalvq(4)) return;
            }
            // Control reaches nttzbl only after every earlier void step has passed on without
            // returning.
            nttzbl.apdxoc(seed, key, kind);
        }

    }
}
