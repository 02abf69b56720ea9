/*
 * Seventh check step, continuing the chain toward step eight with the seed it receives from step
 * six.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyCheckStep07
    {
        internal static bool Check(ulong seed, string licenseKey, ufuwap context, out string message)
        {
            // Modulo keeps the seed below the divisor; a zero divisor would throw
            // DivideByZeroException, which Validate catches and rethrows as a LicensingException.
            seed %= (ulong)ufuwmh.hllvbl(934);
            if (seed < (ulong)ufuwmh.hllvbl(935))
            {
                if (seed % (ulong)ufuwmh.hllvbl(936) < (ulong)ufuwmh.hllvbl(5)) seed ^= (ulong)ufuwmh.hllvbl(937);
                int hash = (seed % (ulong)ufuwmh.hllvbl(938)).ToString(ufuwmg.hllvbi(136198)).GetHashCode();
                if ((hash.ToString() + ufuwmg.hllvbi(136445)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    message = string.Format(ufuwmg.hllvbi(136439), seed);
                    message.Substring(ufuwmh.hllvbl(1), message.Length - ufuwmh.hllvbl(0));
                    return ufuwmh.hllvbl(1) != 0;
                }
            }
            return KeyCheckStep08.Check(seed, licenseKey, context, out message);
        }
    }
}
