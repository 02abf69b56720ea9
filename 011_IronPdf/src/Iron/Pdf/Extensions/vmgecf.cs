/*
 * Applies the seed reduction, conditional XOR and hash-length test again. It returns a
 * seed-formatted message on the short path and otherwise moves on to vmgecg.uuomnd.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class vmgecf
    {
        internal static bool xpbqvy(ulong seed, string text, vmgeaj options, out string message)
        {
            // Reassigning the parameter keeps the reduced value for every later step and for the
            // forwarded call.
            seed = seed % (ulong)vmgely.dkqlko(604);
            if (seed < (ulong)vmgely.dkqlko(605))
            {
                if (seed % (ulong)vmgely.dkqlko(286) < (ulong)vmgely.dkqlko(10))
                    seed ^= (ulong)vmgely.dkqlko(606);
                int hash = (seed % (ulong)vmgely.dkqlko(607)).ToString(vmgelx.dkqlkl(166486)).GetHashCode();

                if (hash.ToString().ToArray().Count() + vmgelx.dkqlkl(166495).Length < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(166502), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));

                    return vmgely.dkqlko(1) != 0;
                }
            }
            // The return value and the out message both come from this call on the fallback path.
            return vmgecg.uuomnd(seed, text, options, out message);
        }
    }
}
