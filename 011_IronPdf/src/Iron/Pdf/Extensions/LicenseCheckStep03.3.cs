/*
 * Runs the third reduction stage, in which the key is only forwarded; the altered seed moves on to
 * LicenseCheckStep04 unless the formatted-length test ends the chain early.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStep03
    {
        internal static bool Check(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(848);
            if (seed < (decimal)rhrvkg.pukxbg(26))
            {
                // The XOR applies only when the reduced seed's own remainder falls under the
                // bound, so two seeds that start close together can diverge from here on.
                if (seed % (ulong)(long)rhrvkg.pukxbg(51) < (ulong)(long)rhrvkg.pukxbg(154)) seed = seed ^ (ulong)rhrvkg.pukxbg(849);
                string text = (seed % (ulong)(long)rhrvkg.pukxbg(850)).ToString(rhrvkf.pukxbd(164089));
                if ((text + rhrvkf.pukxbd(164101)).ToArray().Count() < rhrvkg.pukxbg(4)) return rhrvkg.pukxbg(1) != 0;
            }
            return LicenseCheckStep04.Check(seed, licenseKey, product);
        }
    }
}
