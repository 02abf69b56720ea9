/*
 * Last report step, reached from ReportStep9. If its narrowing and hash-length test do not end the
 * call, ffqiom.wawjbx receives the reduced seed with the original text and kind.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class ReportStep10
    {
        internal static void Run(ulong seed, string text, ffqihp kind)
        {
            seed %= (ulong)((int)IronSoftware.ffqptf.aciswk(1049));
            if (seed < (ulong)IronSoftware.ffqptf.aciswk(1050))
            {
                if (seed % (ulong)IronSoftware.ffqptf.aciswk(980) < (ulong)IronSoftware.ffqptf.aciswk(9) ) seed ^= (ulong)IronSoftware.ffqptf.aciswk(74);

                var hash = (seed % (ulong)IronSoftware.ffqptf.aciswk(1051)).ToString(IronSoftware.ffqpte.aciswh(95631)).GetHashCode();
                if ((hash.ToString() + IronSoftware.ffqpte.aciswh(95642)).ToArray().Count() < IronSoftware.ffqptf.aciswk(5)) return;
			}

			// Reaching this call needs every earlier report step's test to miss.
			Iron.Pdf.Extensions.ffqiom.wawjbx(seed, text, kind);
        }
    }
}
