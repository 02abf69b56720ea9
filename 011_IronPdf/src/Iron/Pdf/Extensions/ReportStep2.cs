/*
 * Second report step, called by ReportStep1. It reduces the seed, may flip bits in it, and ends
 * the chain silently when the hash text is short enough. Otherwise it forwards everything to
 * ReportStep3.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class ReportStep2
    {
        internal static void Run(ulong seed, string text, ffqihp kind)
        {
            seed %= (ulong)((int)IronSoftware.ffqptf.aciswk(1016));
            if (seed < (ulong)IronSoftware.ffqptf.aciswk(1017))
            {
                // The XOR happens only when this remainder falls below its threshold.
                if (seed % (ulong)IronSoftware.ffqptf.aciswk(397) < (ulong)IronSoftware.ffqptf.aciswk(18) ) seed ^= (ulong)IronSoftware.ffqptf.aciswk(1018);

                var hash = (seed % (ulong)IronSoftware.ffqptf.aciswk(1019)).ToString(IronSoftware.ffqpte.aciswh(95417)).GetHashCode();
                if ((hash.ToString() + IronSoftware.ffqpte.aciswh(95426)).ToArray().Count() < IronSoftware.ffqptf.aciswk(5)) return;
			}

			Iron.Pdf.Extensions.ReportStep3.Run(seed, text, kind);
        }
    }
}
