using System.Linq;
using System;
namespace Iron.Pdf.Extensions
{
    internal static class auxlhl
    {
        internal static bool pfskpp(ulong value, string text, auxkyk context)
        {
            value %= (ulong) (long) auxlmd.uuraee(1319);
            switch (value)
            {
                case var _ when (decimal) value < new decimal(auxlmd.uuraee(126)):
                    switch (value)
                    {
                        // The inner switch has only one case, so it acts as an if: values whose
                        // remainder by one constant is below another get XORed, and others pass
                        // through unchanged.
                        case var _ when (ulong) value%((ulong) (long) auxlmd.uuraee(141)) < (ulong) (long) auxlmd.uuraee(227):
                        {
                            value ^= (ulong) auxlmd.uuraee(1320);
                            break;
                        }
                    }

                    string digits = (value%((ulong) (long) auxlmd.uuraee(1321))).ToString(auxlmc.uuraeb(
                    0x2704E));
                    if (digits.ToArray().Concat(auxlmc.uuraeb(
                    0x27062)).ToArray().Count() < auxlmd.uuraee(4))
                        return auxlmd.uuraee(1) != 0;
                    break;
            }

            // Reached when the value is at or above the outer bound or the length test fails; text
            // and context are passed through untouched.
            return auxlhm.yhqbck(value, text, context);
        }
    }
}
