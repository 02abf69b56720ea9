/*
 * Applies a modulus to the seed and forwards the result with the key, product code and assembly to
 * vswogj.uxkomf, or returns false with a message formatting the seed. Forwarding occurs when the
 * seed passes a threshold or when text built from a remainder's hash code meets a length
 * requirement.
 */
#pragma warning disable

namespace IronPdf.Extensions
{
    internal static class LicenseCheckStageE
    {
        internal static bool Check(ulong seed, string licenseKey, string productCode, System.Reflection.Assembly assembly, out string message)
        {
            seed %= (ulong) vswqqf.ymnhmm(3329);

            if (seed >= (ulong) vswqqf.ymnhmm(3330))
            {
                return vswogj.uxkomf(seed, licenseKey, productCode, assembly, out message);
            }

            if (seed % (ulong) vswqqf.ymnhmm(3331) < (ulong) vswqqf.ymnhmm(2))
            {
                // The XOR is applied only for a narrow residue range, and all later steps use the
                // result.
                seed ^= (ulong) vswqqf.ymnhmm(3332);
            }

            ulong remainder = seed % (ulong) vswqqf.ymnhmm(3333);
            int hash = remainder.ToString(vswqqi.ymnhmw("", 57902)).GetHashCode();

            if (System.Linq.Enumerable.Count<char>(System
                .Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>) string.Concat(hash.ToString(), vswqqi.ymnhmw("", 62383)))) >= vswqqf.ymnhmm(7))
            {
                return vswogj.uxkomf(seed, licenseKey, productCode, assembly, out message);
            }

            message = string.Format(vswqqi.ymnhmw("", 61852), (object) seed);
            return (vswqqf.ymnhmm(0) != 0);
        }
    }

}
