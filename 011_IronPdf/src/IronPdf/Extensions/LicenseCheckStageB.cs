/*
 * Narrows the seed by a modulus, then forwards it with the key, product code and assembly to
 * vswogd.daeock, or returns false with a message that formats the seed. Forwarding happens when
 * the narrowed seed is at or above a bound, or when the hash of a formatted remainder, joined to a
 * suffix, is long enough.
 */
#pragma warning disable

namespace IronPdf.Extensions
{
    internal static class LicenseCheckStageB
    {
        internal static bool Check(ulong seed, string licenseKey, string productCode, System.Reflection.Assembly assembly, out string message)
        {
            seed %= (ulong) vswqqf.ymnhmm(3302);

            if (seed >= (ulong) vswqqf.ymnhmm(3303))
            {
                return vswogd.daeock(seed, licenseKey, productCode, assembly, out message);
            }

            if (seed % (ulong) vswqqf.ymnhmm(141) < (ulong) vswqqf.ymnhmm(8))
            {
                // The XOR applies only for some residues, and its result is what later steps see.
                seed ^= (ulong) vswqqf.ymnhmm(3304);
            }

            ulong remainder = seed % (ulong) vswqqf.ymnhmm(3305);
            int hash = remainder.ToString(vswqqi.ymnhmw("", 60617)).GetHashCode();

            if (System.Linq.Enumerable.Count<char>(System
                .Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>) string.Concat(hash.ToString(), vswqqi.ymnhmw("", 60668)))) >= vswqqf.ymnhmm(7))
            {
                return vswogd.daeock(seed, licenseKey, productCode, assembly, out message);
            }

            message = string.Format(vswqqi.ymnhmw("", 61351), (object) seed);
            return (vswqqf.ymnhmm(0) != 0);
        }
    }

}
