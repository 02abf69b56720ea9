/*
 * Reduces the seed by a modulus, then passes it with the key, product code and assembly to
 * vswogl.cjhfjr, or returns false with a message that includes the seed. The pass happens when the
 * reduced seed reaches a limit or when a string built from a remainder's hash satisfies a length
 * test.
 */
#pragma warning disable

namespace IronPdf.Extensions
{
    internal static class LicenseCheckStageF
    {
        internal static bool Check(ulong seed, string licenseKey, string productCode, System.Reflection.Assembly assembly, out string message)
        {
            seed %= (ulong) vswqqf.ymnhmm(3339);

            if (seed >= (ulong) vswqqf.ymnhmm(3340))
            {
                return vswogl.cjhfjr(seed, licenseKey, productCode, assembly, out message);
            }

            if (seed % (ulong) vswqqf.ymnhmm(3341) < (ulong) vswqqf.ymnhmm(29))
            {
                // Some residues trigger this XOR, and the changed seed is what the remainder step
                // and message receive.
                seed ^= (ulong) vswqqf.ymnhmm(3342);
            }

            ulong remainder = seed % (ulong) vswqqf.ymnhmm(3288);
            int hash = remainder.ToString(vswqqi.ymnhmw("", 61009)).GetHashCode();

            if (System.Linq.Enumerable.Count<char>(System
                .Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>) string.Concat(hash.ToString(), vswqqi.ymnhmw("", 57836)))) >= vswqqf.ymnhmm(7))
            {
                return vswogl.cjhfjr(seed, licenseKey, productCode, assembly, out message);
            }

            message = string.Format(vswqqi.ymnhmw("", 60056), (object) seed);
            return (vswqqf.ymnhmm(0) != 0);
        }
    }

}
