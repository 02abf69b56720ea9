/*
 * Ninth report step, called by ReportStep8. It narrows the seed and may flip bits in it. It then
 * either ends the chain quietly or forwards the seed, text and kind to ReportStep10.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class ReportStep9
    {
        internal static void Run(ulong seed, string text, ffqihp kind)
        {
            seed %= (ulong)((int)IronSoftware.ffqptf.aciswk(1045));
            if (seed < (ulong)IronSoftware.ffqptf.aciswk(1046))
            {
                // The XOR mask is applied only when this remainder is under its threshold.
                if (seed % (ulong)IronSoftware.ffqptf.aciswk(1047) < (ulong)IronSoftware.ffqptf.aciswk(8) ) seed ^= (ulong)IronSoftware.ffqptf.aciswk(151);

                var hash = (seed % (ulong)IronSoftware.ffqptf.aciswk(1048)).ToString(IronSoftware.ffqpte.aciswh(95615)).GetHashCode();
                if ((hash.ToString() + IronSoftware.ffqpte.aciswh(95604)).ToArray().Count() < IronSoftware.ffqptf.aciswk(5)) return;
			}

			Iron.Pdf.Extensions.ReportStep10.Run(seed, text, kind);
        }
    }
}
