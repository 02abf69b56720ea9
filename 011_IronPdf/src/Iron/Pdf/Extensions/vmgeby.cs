/*
 * Reduces the seed and conditionally XORs it with vmgely.dkqlko(234), then checks a hash length.
 * It returns early with a formatted message, or otherwise forwards the seed, text and options to
 * vmgebz.bsbqsm.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class vmgeby
    {
        internal static bool stwooq(ulong seed, string text, vmgeaj options, out string message)
        {
            // Because the reduction happens first, any ulong seed, even ulong.MaxValue, is brought
            // below the modulus.
            seed = seed % (ulong)vmgely.dkqlko(574);
            if (seed < (ulong)vmgely.dkqlko(575))
            {
                if (seed % (ulong)vmgely.dkqlko(576) < (ulong)vmgely.dkqlko(8))
                    seed ^= (ulong)vmgely.dkqlko(234);
                int hash = (seed % (ulong)vmgely.dkqlko(577)).ToString(vmgelx.dkqlkl(166823)).GetHashCode();

                // Count over the character array is simply the length of the hash's decimal
                // string.
                if (hash.ToString().ToArray().Count() + vmgelx.dkqlkl(166819).Length < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(166835), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));

                    return vmgely.dkqlko(1) != 0;
                }
            }
            return vmgebz.bsbqsm(seed, text, options, out message);
        }
    }
}
