/*
 * One more reduce-and-test link. It either formats the message from the seed and returns, or calls
 * vmgecf.xpbqvy, whose result and message become its own.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class vmgece
    {
        internal static bool erpmgr(ulong seed, string text, vmgeaj options, out string message)
        {
            seed = seed % (ulong)vmgely.dkqlko(601);
            if (seed < (ulong)vmgely.dkqlko(602))
            {
                // The XOR condition uses vmgely.dkqlko(112) as the modulus and vmgely.dkqlko(8) as
                // the bound.
                if (seed % (ulong)vmgely.dkqlko(112) < (ulong)vmgely.dkqlko(8))
                    seed ^= (ulong)vmgely.dkqlko(603);
                // The hashed value is the seed's remainder modulo vmgely.dkqlko(381), formatted
                // with a pattern from vmgelx.dkqlkl.
                int hash = (seed % (ulong)vmgely.dkqlko(381)).ToString(vmgelx.dkqlkl(166562)).GetHashCode();

                if (hash.ToString().ToArray().Count() + vmgelx.dkqlkl(166571).Length < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(166588), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));

                    return vmgely.dkqlko(1) != 0;
                }
            }
            return vmgecf.xpbqvy(seed, text, options, out message);
        }
    }
}
