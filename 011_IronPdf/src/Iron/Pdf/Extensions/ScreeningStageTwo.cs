/*
 * Second stage, built like the first with its own constants: reduces the value, may return early,
 * and otherwise forwards the result to the third stage.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class ScreeningStageTwo
    {
        internal static bool Passes(ulong value, string text, qisqvf context)
        {
            value %= (ulong)(long)qisriw.iarhyb(1309);
            // Values at or above this threshold skip the early-return test and go straight on.
            if ((decimal)value < new decimal(qisriw.iarhyb(123)))
            {
                if (value % (ulong)(long)qisriw.iarhyb(242) < (ulong)(long)qisriw.iarhyb(259))
            			value ^= (ulong)qisriw.iarhyb(1310);
            		string digits = (value % (ulong)(long)qisriw.iarhyb(1311)).ToString(qisriv.iarhxy(141725));
                if (string.Concat(digits, qisriv.iarhxy(141706)).ToArray().Count() < qisriw.iarhyb(4))
            			return qisriw.iarhyb(1) != 0;
            }
            return ScreeningStageThree.Passes(value, text, context);
        }
    }
}
