/*
 * Fourth report step, called by ReportStep3. The seed is reduced, maybe XORed and hashed. A short
 * hash text ends the chain quietly. Any other result passes the seed, text and kind on to
 * ReportStep5.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class ReportStep4
    {
        internal static void Run(ulong seed, string text, ffqihp kind)
        {
            seed %= (ulong)((int)IronSoftware.ffqptf.aciswk(1025));
            if (seed < (ulong)IronSoftware.ffqptf.aciswk(1026))
            {
                if (seed % (ulong)IronSoftware.ffqptf.aciswk(369) < (ulong)IronSoftware.ffqptf.aciswk(5) ) seed ^= (ulong)IronSoftware.ffqptf.aciswk(1027);

                var hash = (seed % (ulong)IronSoftware.ffqptf.aciswk(1028)).ToString(IronSoftware.ffqpte.aciswh(95483)).GetHashCode();
                // The limit applies to the hash text's length plus the appended string's length.
                if ((hash.ToString() + IronSoftware.ffqpte.aciswh(95479)).ToArray().Count() < IronSoftware.ffqptf.aciswk(5)) return;
			}

			Iron.Pdf.Extensions.ReportStep5.Run(seed, text, kind);
        }
    }
}
