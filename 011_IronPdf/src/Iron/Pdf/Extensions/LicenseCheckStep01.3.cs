/*
 * Reduces a numeric seed in one stage of a chain of checks, then either ends the chain with a
 * fixed boolean or passes the seed, key and product unchanged to LicenseCheckStep02.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep01
    {
        internal static bool Check(ulong seed, string licenseKey, rhruzb product)
        {
            // The int is widened through long, so a negative value would become a very large ulong
            // (-1 gives 18446744073709551615); a zero divisor throws DivideByZeroException.
            seed %= (ulong)(long)rhrvkg.pukxbg(842);
            if (seed < (decimal)rhrvkg.pukxbg(105))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(131) < (ulong)(long)rhrvkg.pukxbg(288)) seed = seed ^ (ulong)rhrvkg.pukxbg(843);
                string text = (seed % (ulong)(long)rhrvkg.pukxbg(844)).ToString(rhrvkf.pukxbd(164036));
                if ((text + rhrvkf.pukxbd(164032)).ToArray().Count() < rhrvkg.pukxbg(4)) return rhrvkg.pukxbg(1) != 0;
            }
            return LicenseCheckStep02.Check(seed, licenseKey, product);
        }
    }
}
