/*
 * Sixth report step, reached from ReportStep5. The same reduce, maybe-XOR and hash-length pattern
 * decides whether the chain ends here or continues to ReportStep7 with the reduced seed.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class ReportStep6
    {
        internal static void Run(ulong seed, string text, ffqihp kind)
        {
            seed %= (ulong)((int)IronSoftware.ffqptf.aciswk(1034));
            if (seed < (ulong)IronSoftware.ffqptf.aciswk(1035))
            {
                if (seed % (ulong)IronSoftware.ffqptf.aciswk(464) < (ulong)IronSoftware.ffqptf.aciswk(4) ) seed ^= (ulong)IronSoftware.ffqptf.aciswk(1036);

                // Randomized string hashing can make this decision differ between process runs.
                var hash = (seed % (ulong)IronSoftware.ffqptf.aciswk(122)).ToString(IronSoftware.ffqpte.aciswh(95535)).GetHashCode();
                if ((hash.ToString() + IronSoftware.ffqpte.aciswh(95531)).ToArray().Count() < IronSoftware.ffqptf.aciswk(5)) return;
			}

			Iron.Pdf.Extensions.ReportStep7.Run(seed, text, kind);
        }
    }
}
