/*
 * Reduces the seed, may XOR it and test the length of a formatted string, returning a looked-up
 * truth value early or else the result of tjuxzc.duyodc.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxzb
    {
        internal static bool uuwsth(ulong seed, string licenseKey, tjuxvg product)
        {
            seed %= (ulong)tjuygd.emlrmo(782);
            // The bound is compared as a decimal, and seeds at or above it skip straight to
            // tjuxzc.duyodc.
            if ((decimal)seed < tjuygd.emlrmo(122))
            {
                if (seed % (ulong)tjuygd.emlrmo(377) < (ulong)tjuygd.emlrmo(124))
                    seed ^= (ulong)tjuygd.emlrmo(783);
                string digits = (seed %
                            (ulong)tjuygd.emlrmo(784)).ToString(tjuygc.emlrml(113653));
                if ((digits + tjuygc.emlrml(113649)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return tjuygd.emlrmo(1) != 0;
            }
            return tjuxzc.duyodc(seed, licenseKey, product);
        }
    }
}
