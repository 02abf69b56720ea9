/*
 * Reduces the number, may return early from a string-length test, and otherwise hands the altered
 * value with the unchanged text and context to the second stage.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class ScreeningStageOne
    {
        internal static bool Passes(ulong value, string text, qisqvf context)
        {
            value %= (ulong)(long)qisriw.iarhyb(1306);
            if ((decimal)value < new decimal(qisriw.iarhyb(126)))
            {
                if (value % (ulong)(long)qisriw.iarhyb(142) < (ulong)(long)qisriw.iarhyb(265))
            			value ^= (ulong)qisriw.iarhyb(1307);
            		string digits = (value % (ulong)(long)qisriw.iarhyb(1308)).ToString(qisriv.iarhxy(141754));
                if (string.Concat(digits, qisriv.iarhxy(141734)).ToArray().Count() < qisriw.iarhyb(4))
            			return qisriw.iarhyb(1) != 0;
            }
            // The second stage receives the reduced, possibly XORed value, not the caller's
            // original.
            return ScreeningStageTwo.Passes(value, text, context);
        }
    }
}
