/*
 * Third report step, called by ReportStep2. It uses the same narrowing and hash-length test as the
 * format-check steps but returns nothing. It either stops the report chain or hands the reduced
 * seed to ReportStep4.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class ReportStep3
    {
        internal static void Run(ulong seed, string text, ffqihp kind)
        {
            seed %= (ulong)((int)IronSoftware.ffqptf.aciswk(1020));
            // Seeds at or above this bound skip the test and always continue.
            if (seed < (ulong)IronSoftware.ffqptf.aciswk(1021))
            {
                if (seed % (ulong)IronSoftware.ffqptf.aciswk(1022) < (ulong)IronSoftware.ffqptf.aciswk(44) ) seed ^= (ulong)IronSoftware.ffqptf.aciswk(1023);

                var hash = (seed % (ulong)IronSoftware.ffqptf.aciswk(1024)).ToString(IronSoftware.ffqpte.aciswh(95445)).GetHashCode();
                if ((hash.ToString() + IronSoftware.ffqpte.aciswh(95456)).ToArray().Count() < IronSoftware.ffqptf.aciswk(5)) return;
			}

			Iron.Pdf.Extensions.ReportStep4.Run(seed, text, kind);
        }
    }
}
