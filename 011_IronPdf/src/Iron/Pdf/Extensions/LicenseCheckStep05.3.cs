/*
 * Fifth seed stage: the seed is reduced modulo an rhrvkg value, may be XORed and formatted, and
 * either a fixed result is returned or LicenseCheckStep06 is called.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep05
    {
        internal static bool Check(ulong seed, string licenseKey, rhruzb product)
        {
            // After this the seed is below the divisor, but a later XOR can push it above again,
            // and the next stage reduces it once more.
            seed %= (ulong)(long)rhrvkg.pukxbg(854);
            if (seed < (decimal)rhrvkg.pukxbg(50))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(383) < (ulong)(long)rhrvkg.pukxbg(175)) seed = seed ^ (ulong)rhrvkg.pukxbg(855);
                string text = (seed % (ulong)(long)rhrvkg.pukxbg(856)).ToString(rhrvkf.pukxbd(164157));
                if ((text + rhrvkf.pukxbd(164153)).ToArray().Count() < rhrvkg.pukxbg(4)) return rhrvkg.pukxbg(1) != 0;
            }
            return LicenseCheckStep06.Check(seed, licenseKey, product);
        }
    }
}
