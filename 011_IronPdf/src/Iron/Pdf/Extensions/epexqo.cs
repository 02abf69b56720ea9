/*
 * Continues the seed chain and forwards to epexqp.mmqkbz when its own check does not end the call.
 */
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class epexqo
    {
        internal static bool dqrnvc(ulong seed, string input, epexoq option, out string result)
        {
            seed %= (ulong)epeycb.koaerb(653);
            if (seed < (ulong)epeycb.koaerb(654))
            {
                if (seed % (ulong)epeycb.koaerb(655) < (ulong)epeycb.koaerb(28))
                {
                    seed ^= (ulong)epeycb.koaerb(656);
                }
                // Formatting happens before GetHashCode, so the looked-up format string, and not
                // only the numeric remainder, shapes the hash.
                int num = (seed % (ulong)epeycb.koaerb(657)).ToString(epeyca.koaeqy(103446)).GetHashCode();
                if (((num.ToString() + epeyca.koaeqy(103439)).ToArray<char>()).Count<char>() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(103431), seed);
                    _ = result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            // epexqp, called here, is the stage that hands off to epexqq.gjchal.
            return epexqp.mmqkbz(seed, input, option, out result);
        }
    }
}
