/*
 * Runs the first stage of a five-class chain that reduces a ulong by modulo and an optional XOR.
 * It may return early on a length test of the formatted digits. Otherwise it hands the value, with
 * text and context unchanged, to auxlhk.kasgsg.
 */
using System.Linq;
using System;
namespace Iron.Pdf.Extensions
{
    internal static class auxlhj
    {
        internal static bool pvpcft(ulong value, string text, auxkyk context)
        {
            value %= (ulong) (long) auxlmd.uuraee(1313);
            switch (value)
            {
                // Only values below this bound get the XOR and the length test; larger ones go
                // straight to the next stage.
                case var _ when (decimal) value < new decimal(auxlmd.uuraee(38)):
                    switch (value)
                    {
                        case var _ when (ulong) value%((ulong) (long) auxlmd.uuraee(102)) < (ulong) (long) auxlmd.uuraee(135):
                        {
                            value ^= (ulong) auxlmd.uuraee(1314);
                            break;
                        }
                    }

                    string digits = (value%((ulong) (long) auxlmd.uuraee(1315))).ToString(auxlmc.uuraeb(
                    0x27FB6));
                    if (digits.ToArray().Concat(auxlmc.uuraeb(
                    0x27FBF)).ToArray().Count() < auxlmd.uuraee(4))
                        return auxlmd.uuraee(1) != 0;
                    break;
            }

            return auxlhk.kasgsg(value, text, context);
        }
    }
}
