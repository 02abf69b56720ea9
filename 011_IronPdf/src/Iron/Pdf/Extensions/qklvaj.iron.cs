/*
 * Performs one more step of the seed checks. The step reduces the seed, may XOR it, and compares
 * the length of a hash's text against a bound. It either returns a result and message here, or
 * defers to qklvak.sktfrb.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Drawing.Imaging;
    using System.Linq;
    using global::IronPdf;

    internal static class qklvaj
    {
        internal static bool nldgbm(ulong seed, string key, qkluyp context, out string message)
        {
            seed %= (ulong)qklvmj.twccmy(651);
            if (seed < (ulong)qklvmj.twccmy(652))
            {
                if (seed % (ulong)qklvmj.twccmy(653) < (ulong)qklvmj.twccmy(22))
                {
                    seed ^= (ulong)qklvmj.twccmy(654);
                }

                var hash = (seed % (ulong)qklvmj.twccmy(479)).ToString(qklvmi.twccmv(142307)).GetHashCode();
                // The text counted is the hash's digits followed by the suffix string. Count()
                // walks the character array, so this is the combined length.
                if (string.Concat(hash.ToString(), qklvmi.twccmv(142335)).ToArray().Count() < qklvmj.twccmy(4))
                {
                    message = string.Format(qklvmi.twccmv(141837), seed);
                    message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
                    return qklvmj.twccmy(1) != 0;
                }
            }

            return qklvak.sktfrb(seed, key, context, out message);
        }
    }
}
