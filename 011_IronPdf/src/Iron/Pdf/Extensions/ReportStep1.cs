/*
 * First link of the report chain, started by ffqiob. It narrows the seed and may XOR it, then runs
 * a hash-length test. A hit simply returns, so no later report step runs. A miss passes the
 * reduced seed to ReportStep2.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class ReportStep1
    {
        internal static void Run(ulong seed, string text, ffqihp kind)
        {
            seed %= (ulong)((int)IronSoftware.ffqptf.aciswk(1011));
            if (seed < (ulong)IronSoftware.ffqptf.aciswk(1012))
            {
                if (seed % (ulong)IronSoftware.ffqptf.aciswk(1013) < (ulong)IronSoftware.ffqptf.aciswk(94) ) seed ^= (ulong)IronSoftware.ffqptf.aciswk(1014);

                var hash = (seed % (ulong)IronSoftware.ffqptf.aciswk(1015)).ToString(IronSoftware.ffqpte.aciswh(95400)).GetHashCode();
                // This step produces no value; returning here just ends the whole report chain
                // early.
                if ((hash.ToString() + IronSoftware.ffqpte.aciswh(95393)).ToArray().Count() < IronSoftware.ffqptf.aciswk(5)) return;
			}

			Iron.Pdf.Extensions.ReportStep2.Run(seed, text, kind);
        }
    }
}
