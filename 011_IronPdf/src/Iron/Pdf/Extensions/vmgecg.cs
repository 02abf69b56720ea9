/*
 * Reduces and tests the seed as the other links do. The hashed remainder here is taken modulo
 * vmgely.dkqlko(2), and the fallback path leads to vmgech.hgsptp.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class vmgecg
    {
        internal static bool uuomnd(ulong seed, string text, vmgeaj options, out string message)
        {
            seed = seed % (ulong)vmgely.dkqlko(608);
            if (seed < (ulong)vmgely.dkqlko(609))
            {
                if (seed % (ulong)vmgely.dkqlko(610) < (ulong)vmgely.dkqlko(68))
                    seed ^= (ulong)vmgely.dkqlko(611);
                // With a modulus of vmgely.dkqlko(2), only that many distinct remainders can be
                // formatted and hashed.
                int hash = (seed % (ulong)vmgely.dkqlko(2)).ToString(vmgelx.dkqlkl(166519)).GetHashCode();

                // The digit count includes a leading minus sign, so a negative hash counts one
                // more character than its magnitude alone.
                if (hash.ToString().ToArray().Count() + vmgelx.dkqlkl(166515).Length < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(166401), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));

                    return vmgely.dkqlko(1) != 0;
                }
            }
            return vmgech.hgsptp(seed, text, options, out message);
        }
    }
}
