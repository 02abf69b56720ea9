/*
 * Reduces the seed with a modulus, then either passes it to vswogb.iageml with the same key,
 * product code and assembly, or returns false with a message formatted from the seed. It passes
 * the seed on when the reduced value reaches a threshold, or when the text built from a
 * remainder's hash meets a length test.
 */
#pragma warning disable

namespace IronPdf.Extensions
{
    internal static class LicenseCheckStageA
    {
        internal static bool Check(ulong seed, string licenseKey, string productCode, System.Reflection.Assembly assembly, out string message)
        {
            seed %= (ulong) vswqqf.ymnhmm(3295);

            if (seed >= (ulong) vswqqf.ymnhmm(3296))
            {
                return vswogb.iageml(seed, licenseKey, productCode, assembly, out message);
            }

            if (seed % (ulong) vswqqf.ymnhmm(286) < (ulong) vswqqf.ymnhmm(29))
            {
                // Only some residues are XORed here, and the altered seed is what the next call or
                // the message receives.
                seed ^= (ulong) vswqqf.ymnhmm(3297);
            }

            ulong remainder = seed % (ulong) vswqqf.ymnhmm(3298);
            int hash = remainder.ToString(vswqqi.ymnhmw("", 63033)).GetHashCode();

            if (System.Linq.Enumerable.Count<char>(System
                .Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>) string.Concat(hash.ToString(), vswqqi.ymnhmw("", 62558)))) >= vswqqf.ymnhmm(7))
            {
                return vswogb.iageml(seed, licenseKey, productCode, assembly, out message);
            }

            message = string.Format(vswqqi.ymnhmw("", 59274), (object) seed);
            return (vswqqf.ymnhmm(0) != 0);
        }
    }

}
