/*
 * Seed stage like the others; calls it does not handle are passed to epexqo.dqrnvc.
 */
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class epexqn
    {
        internal static bool ilshfv(ulong seed, string input, epexoq option, out string result)
        {
            seed %= (ulong)epeycb.koaerb(649);
            if (seed < (ulong)epeycb.koaerb(650))
            {
                // The remainder bound from index 26 is also used by epexpz and epexqd.
                if (seed % (ulong)epeycb.koaerb(651) < (ulong)epeycb.koaerb(26))
                {
                    seed ^= (ulong)epeycb.koaerb(652);
                }
                int num = (seed % (ulong)epeycb.koaerb(2)).ToString(epeyca.koaeqy(103620)).GetHashCode();
                if (((num.ToString() + epeyca.koaeqy(103675)).ToArray<char>()).Count<char>() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(103664), seed);
                    _ = result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    // A pass sets result from the seed and returns; on the other path, result is
                    // assigned through the callee's out parameter.
                    return epeycb.koaerb(1) != 0;
                }
            }
            return epexqo.dqrnvc(seed, input, option, out result);
        }
    }
}
