/*
 * Eighth report step, called by ReportStep7. Its own modulus, bound, mask and length limit decide
 * whether the report chain stops here or moves on to ReportStep9.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class ReportStep8
    {
        internal static void Run(ulong seed, string text, ffqihp kind)
        {
            seed %= (ulong)((int)IronSoftware.ffqptf.aciswk(1041));
            // Larger remainders bypass the hash test and always go to the next step.
            if (seed < (ulong)IronSoftware.ffqptf.aciswk(1042))
            {
                if (seed % (ulong)IronSoftware.ffqptf.aciswk(381) < (ulong)IronSoftware.ffqptf.aciswk(9) ) seed ^= (ulong)IronSoftware.ffqptf.aciswk(1043);

                var hash = (seed % (ulong)IronSoftware.ffqptf.aciswk(1044)).ToString(IronSoftware.ffqpte.aciswh(95553)).GetHashCode();
                if ((hash.ToString() + IronSoftware.ffqpte.aciswh(95574)).ToArray().Count() < IronSoftware.ffqptf.aciswk(5)) return;
			}

			Iron.Pdf.Extensions.ReportStep9.Run(seed, text, kind);
        }
    }
}
