/*
 * Final stage of the lookup-reduced chain: its test either answers from the seed or passes control
 * to epexqq.gjchal, which adds the clock to the seed.
 */
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class epexqp
    {
        internal static bool mmqkbz(ulong seed, string input, epexoq option, out string result)
        {
            seed %= (ulong)epeycb.koaerb(658);
            if (seed < (ulong)epeycb.koaerb(659))
            {
                if (seed % (ulong)epeycb.koaerb(660) < (ulong)epeycb.koaerb(30))
                {
                    seed ^= (ulong)epeycb.koaerb(661);
                }
                int num = (seed % (ulong)epeycb.koaerb(662)).ToString(epeyca.koaeqy(103458)).GetHashCode();
                if (((num.ToString() + epeyca.koaeqy(103512)).ToArray<char>()).Count<char>() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(103505), seed);
                    _ = result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            // From here on the seed is no longer reduced by lookups; epexqq only adds the current
            // millisecond before its own check.
            return epexqq.gjchal(seed, input, option, out result);
        }
    }
}
