/*
 * Reduces the seed by a modulus, then delegates to vswogh.byqulv with the unchanged key, product
 * code and assembly, or fails with a message built from the seed. Delegation follows when the
 * reduced seed is at least a cutoff, or when a hash-derived string from the remainder is long
 * enough.
 */
#pragma warning disable

namespace IronPdf.Extensions
{
    internal static class LicenseCheckStageD
    {
        internal static bool Check(ulong seed, string licenseKey, string productCode, System.Reflection.Assembly assembly, out string message)
        {
            seed %= (ulong) vswqqf.ymnhmm(3320);

            if (seed >= (ulong) vswqqf.ymnhmm(3321))
            {
                return vswogh.byqulv(seed, licenseKey, productCode, assembly, out message);
            }

            if (seed % (ulong) vswqqf.ymnhmm(3322) < (ulong) vswqqf.ymnhmm(5))
            {
                // Only seeds whose residue falls below a bound are XORed, so the remainder and
                // message use the altered value.
                seed ^= (ulong) vswqqf.ymnhmm(3323);
            }

            ulong remainder = seed % (ulong) vswqqf.ymnhmm(3324);
            int hash = remainder.ToString(vswqqi.ymnhmw("", 57470)).GetHashCode();

            if (System.Linq.Enumerable.Count<char>(System
                .Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>) string.Concat(hash.ToString(), vswqqi.ymnhmw("", 63509)))) >= vswqqf.ymnhmm(7))
            {
                return vswogh.byqulv(seed, licenseKey, productCode, assembly, out message);
            }

            message = string.Format(vswqqi.ymnhmw("", 59180), (object) seed);
            return (vswqqf.ymnhmm(0) != 0);
        }
    }

}
