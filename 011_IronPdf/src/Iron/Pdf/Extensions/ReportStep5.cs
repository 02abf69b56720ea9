/*
 * Fifth report step, called by ReportStep4. It narrows the seed with its own constants and tests a
 * hash string's length. It either stops the report chain without output or forwards to
 * ReportStep6.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class ReportStep5
    {
        internal static void Run(ulong seed, string text, ffqihp kind)
        {
            seed %= (ulong)((int)IronSoftware.ffqptf.aciswk(1029));
            if (seed < (ulong)IronSoftware.ffqptf.aciswk(1030))
            {
                if (seed % (ulong)IronSoftware.ffqptf.aciswk(1031) < (ulong)IronSoftware.ffqptf.aciswk(115) ) seed ^= (ulong)IronSoftware.ffqptf.aciswk(1032);

                // Only a remainder of the seed is formatted and hashed, so many seeds give the
                // same hash input.
                var hash = (seed % (ulong)IronSoftware.ffqptf.aciswk(1033)).ToString(IronSoftware.ffqpte.aciswh(95497)).GetHashCode();
                if ((hash.ToString() + IronSoftware.ffqpte.aciswh(95508)).ToArray().Count() < IronSoftware.ffqptf.aciswk(5)) return;
			}

			Iron.Pdf.Extensions.ReportStep6.Run(seed, text, kind);
        }
    }
}
