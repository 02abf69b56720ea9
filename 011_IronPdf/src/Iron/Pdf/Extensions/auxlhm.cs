using System.Linq;
using System;
namespace Iron.Pdf.Extensions
{
    internal static class auxlhm
    {
        internal static bool yhqbck(ulong value, string text, auxkyk context)
        {
            value %= (ulong) (long) auxlmd.uuraee(1322);
            switch (value)
            {
                case var _ when (decimal) value < new decimal(auxlmd.uuraee(123)):
                    switch (value)
                    {
                        case var _ when (ulong) value%((ulong) (long) auxlmd.uuraee(248)) < (ulong) (long) auxlmd.uuraee(265):
                        {
                            value ^= (ulong) auxlmd.uuraee(1323);
                            break;
                        }
                    }

                    // The digit string is built from the value's remainder by a third constant,
                    // not from the value itself, so the length test depends only on that remainder
                    // and the format.
                    string digits = (value%((ulong) (long) auxlmd.uuraee(1324))).ToString(auxlmc.uuraeb(
                    0x27016));
                    if (digits.ToArray().Concat(auxlmc.uuraeb(
                    0x27019)).ToArray().Count() < auxlmd.uuraee(4))
                        return auxlmd.uuraee(1) != 0;
                    break;
            }

            // Hands off to auxlhn.nfcpll, the one stage in the chain that keeps state across
            // calls.
            return auxlhn.nfcpll(value, text, context);
        }
    }
}
