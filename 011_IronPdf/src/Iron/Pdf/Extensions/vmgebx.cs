/*
 * Repeats the reduce, optional XOR, hash and length-test sequence with its own constants. Either a
 * message is formatted from the seed and returned, or the call continues into vmgeby.stwooq.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class vmgebx
    {
        internal static bool eboncm(ulong seed, string text, vmgeaj options, out string message)
        {
            seed = seed % (ulong)vmgely.dkqlko(569);
            if (seed < (ulong)vmgely.dkqlko(570))
            {
                if (seed % (ulong)vmgely.dkqlko(571) < (ulong)vmgely.dkqlko(10))
                    seed ^= (ulong)vmgely.dkqlko(572);
                // The ulong remainder is turned into text with a format string from vmgelx.dkqlkl
                // before the hash is taken.
                int hash = (seed % (ulong)vmgely.dkqlko(573)).ToString(vmgelx.dkqlkl(166789)).GetHashCode();

                if (hash.ToString().ToArray().Count() + vmgelx.dkqlkl(166799).Length < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(166806), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));

                    return vmgely.dkqlko(1) != 0;
                }
            }
            // Whatever vmgeby.stwooq returns, including its message, is passed straight back to
            // the caller.
            return vmgeby.stwooq(seed, text, options, out message);
        }
    }
}
