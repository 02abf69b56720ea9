/*
 * Takes the seed modulo a constant and hands it, along with the key, product code and assembly, to
 * vswogf.ixdgab, or returns false with a seed-based message. The handoff occurs either when the
 * reduced seed reaches a cutoff or when a string made from a remainder's hash code passes a length
 * check.
 */
#pragma warning disable

namespace IronPdf.Extensions
{
    internal static class LicenseCheckStageC
    {
        internal static bool Check(ulong seed, string licenseKey, string productCode, System.Reflection.Assembly assembly, out string message)
        {
            seed %= (ulong) vswqqf.ymnhmm(3311);

            if (seed >= (ulong) vswqqf.ymnhmm(3312))
            {
                return vswogf.ixdgab(seed, licenseKey, productCode, assembly, out message);
            }

            if (seed % (ulong) vswqqf.ymnhmm(3313) < (ulong) vswqqf.ymnhmm(6))
            {
                // Seeds in a certain residue range are XORed first, changing the value used for
                // the remainder and the message.
                seed ^= (ulong) vswqqf.ymnhmm(3314);
            }

            ulong remainder = seed % (ulong) vswqqf.ymnhmm(3315);
            int hash = remainder.ToString(vswqqi.ymnhmw("", 61753)).GetHashCode();

            if (System.Linq.Enumerable.Count<char>(System
                .Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>) string.Concat(hash.ToString(), vswqqi.ymnhmw("", 58846)))) >= vswqqf.ymnhmm(7))
            {
                return vswogf.ixdgab(seed, licenseKey, productCode, assembly, out message);
            }

            message = string.Format(vswqqi.ymnhmw("", 60989), (object) seed);
            return (vswqqf.ymnhmm(0) != 0);
        }
    }

}
