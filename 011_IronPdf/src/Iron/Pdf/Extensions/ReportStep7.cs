/*
 * Seventh report step, called by ReportStep6. It reduces the seed and may XOR it. It then either
 * returns early, ending the chain, or passes the seed with text and kind unchanged to ReportStep8.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class ReportStep7
    {
        internal static void Run(ulong seed, string text, ffqihp kind)
        {
            seed %= (ulong)((int)IronSoftware.ffqptf.aciswk(1037));
            if (seed < (ulong)IronSoftware.ffqptf.aciswk(1038))
            {
                if (seed % (ulong)IronSoftware.ffqptf.aciswk(101) < (ulong)IronSoftware.ffqptf.aciswk(5) ) seed ^= (ulong)IronSoftware.ffqptf.aciswk(1039);

                var hash = (seed % (ulong)IronSoftware.ffqptf.aciswk(1040)).ToString(IronSoftware.ffqpte.aciswh(95562)).GetHashCode();
                if ((hash.ToString() + IronSoftware.ffqpte.aciswh(95558)).ToArray().Count() < IronSoftware.ffqptf.aciswk(5)) return;
			}

			// The forwarded seed is the narrowed value, not the one ReportStep1 first received.
			Iron.Pdf.Extensions.ReportStep8.Run(seed, text, kind);
        }
    }
}
