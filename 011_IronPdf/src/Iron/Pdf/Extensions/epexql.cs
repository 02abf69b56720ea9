/*
 * Reduces the seed with index 642, tests it, and either formats a result here or moves on to
 * epexqm.qmmjnx.
 */
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class epexql
    {
        internal static bool eajqcd(ulong seed, string input, epexoq option, out string result)
        {
            seed %= (ulong)epeycb.koaerb(642);
            if (seed < (ulong)epeycb.koaerb(643))
            {
                if (seed % (ulong)epeycb.koaerb(63) < (ulong)epeycb.koaerb(25))
                {
                    seed ^= (ulong)epeycb.koaerb(644);
                }
                int num = (seed % (ulong)epeycb.koaerb(398)).ToString(epeyca.koaeqy(103573)).GetHashCode();
                if (((num.ToString() + epeyca.koaeqy(103569)).ToArray<char>()).Count<char>() < epeycb.koaerb(4))
                {
                    // The output is built only from the seed and a looked-up format; input and
                    // option play no part in it.
                    result = string.Format(epeyca.koaeqy(103555), seed);
                    _ = result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return epexqm.qmmjnx(seed, input, option, out result);
        }
    }
}
