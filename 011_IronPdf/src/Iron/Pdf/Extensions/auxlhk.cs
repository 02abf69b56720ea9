using System.Linq;
using System;
namespace Iron.Pdf.Extensions
{
    internal static class auxlhk
    {
        internal static bool kasgsg(ulong value, string text, auxkyk context)
        {
            // The reduction happens before the XOR, so the value handed on need not stay below
            // this modulus.
            value %= (ulong) (long) auxlmd.uuraee(1316);
            switch (value)
            {
                case var _ when (decimal) value < new decimal(auxlmd.uuraee(117)):
                    switch (value)
                    {
                        case var _ when (ulong) value%((ulong) (long) auxlmd.uuraee(389)) < (ulong) (long) auxlmd.uuraee(270):
                        {
                            value ^= (ulong) auxlmd.uuraee(1317);
                            break;
                        }
                    }

                    string digits = (value%((ulong) (long) auxlmd.uuraee(1318))).ToString(auxlmc.uuraeb(
                    0x27053));
                    // Concatenating a string onto the char array counts its characters too, so
                    // this compares the digit count plus that string's length against the
                    // threshold.
                    if (digits.ToArray().Concat(auxlmc.uuraeb(
                    0x27058)).ToArray().Count() < auxlmd.uuraee(4))
                        return auxlmd.uuraee(1) != 0;
                    break;
            }

            return auxlhl.pfskpp(value, text, context);
        }
    }
}
