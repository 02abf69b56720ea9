/*
 * Applies a modulo, an optional XOR and a length test to the seed, then calls tjuxyb.erlfgn with
 * the changed seed.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxya
    {
        internal static void utvrfk(ulong seed, string licenseKey, tjuxvg product)
        {
            seed %= (ulong)tjuygd.emlrmo(678);
            if (seed < (ulong)tjuygd.emlrmo(679))
            {
                if (seed % (ulong)tjuygd.emlrmo(680) < (ulong)tjuygd.emlrmo(8))
                    seed ^= (ulong)tjuygd.emlrmo(681);
                // The int hash prints as 1 to 11 characters, for example 11 for -2147483648, so
                // only its digit count and sign affect the test below.
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(463)).ToString(tjuygc.emlrml(114210)).GetHashCode();
                if ((hash.ToString() + tjuygc.emlrml(114222)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return;
            }
            tjuxyb.erlfgn(seed, licenseKey, product);
        }
    }
}
