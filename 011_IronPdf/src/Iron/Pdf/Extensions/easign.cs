/*
 * Reduces the value with its own lookups, may return early, and otherwise calls easigo.iasumx with
 * the reduced value and both unchanged arguments.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class easign
{
    internal static bool lqlkng(ulong vuadge, string vuadgf, eashxs vuadgg)
    {
        vuadge %= (ulong)easilm.ncmkjp(1291);
        if ((decimal)vuadge < easilm.ncmkjp(129))
        {
            // The XOR is decided by a separate remainder, not by vuadge's size.
            if (vuadge % (ulong)easilm.ncmkjp(174) < (ulong)easilm.ncmkjp(117))
            {
                vuadge ^= (ulong)easilm.ncmkjp(1292);
            }
            string vuadgh = (vuadge % (ulong)easilm.ncmkjp(1293)).ToString(easill.ncmkjm(159559));
            if (vuadgh.ToArray().Concat(easill.ncmkjm(159467)).ToArray().Count() < easilm.ncmkjp(5))
            {
                return easilm.ncmkjp(1) != 0;
            }
        }

        return easigo.iasumx(vuadge, vuadgf, vuadgg);
    }
}
